/*
 * Wraps a native CYjkData_Bzc object by pointer and adds entities to it. The constructor has the
 * native side create the object. SetValue stores the pointer here and, cast to CYjkData_Def*, in
 * the base class, so both levels act on one object. SetName copies the managed string into
 * unmanaged memory that lives only for the call. Each AddEntity method passes another wrapper's
 * native pointer, as CYjkData_App_Base*, to NativeMethods.addEntity with this object, casts the
 * returned pointer to the matching type and wraps it in a new wrapper.
 */
using msclr.interop;


namespace RevitYjkND
{
    public unsafe class Hi_CYjkData_Bzc : Hi_CYjkData_Def
    {
        /// <summary>
        /// Filled only by SetValue and passed to every native call below without a null check.
        /// </summary>
        unsafe yjkND.CYjkData_Bzc* m_CYjkData_Bzc;

        public unsafe void SetValue(yjkND.CYjkData_Bzc* mCYjkData_Bzc)
        {
            m_CYjkData_Bzc = mCYjkData_Bzc;
            // The cast lets the base class's methods reach the same native object, and calling
            // SetValue again re-points both levels together.
            base.setValue((yjkND.CYjkData_Def*)mCYjkData_Bzc);
        }
        public Hi_CYjkData_Bzc()
        {
            // newObject allocates the native object, and this wrapper keeps only the pointer to
            // it.
            SetValue(NativeMethods.newObject<yjkND.CYjkData_Bzc>());
        }
        public unsafe yjkND.CYjkData_Bzc* getValue()
        {
            return m_CYjkData_Bzc;
        }
        public void SetHeight(int nHeight)
        {
            NativeMethods.setHeight(m_CYjkData_Bzc, nHeight);
        }
        public void SetName(string name)
        {
            // Disposing the context at the end of the block frees the UTF-16 buffer, so wname is
            // valid only while setName runs and must not be kept past this call.
            using (marshal_context context = new marshal_context())
            {
                char* wname;
                // UnicodeStringHandle writes the buffer's address into wname through &wname, and
                // adding the handle to the list is what gets the buffer freed later.
                context._clean_up_list.AddLast(new UnicodeStringHandle(&wname, name));
                NativeMethods.setName(m_CYjkData_Bzc, wname);
            }
        }
        /// <summary>
        /// CYjkData_Base_GetID takes the base pointer, which is why the cast is needed.
        /// </summary>
        public int GetID()
        {
            return Module1.CYjkData_Base_GetID((yjkND.CYjkData_Base*)m_CYjkData_Bzc);
        }
        /// <summary>
        /// This generic version returns a plain Hi_CYjkData_Base, so the caller gets no typed
        /// access to the added entity; the AddEntityX methods below return typed wrappers.
        /// </summary>
        public Hi_CYjkData_Base AddEntity(Hi_CYjkData_App_Base pGlobal)
        {
            Hi_CYjkData_Base hi_CYjkData_Base = null;
            hi_CYjkData_Base = new Hi_CYjkData_Base();
            yjkND.CYjkData_Base* entity;
            // This calls Hi_CYjkData_App_Base.getValue, so a derived wrapper passed here supplies
            // its base-class pointer, which its own Setvalue set to the same object.
            yjkND.CYjkData_App_Base* pSource = pGlobal.getValue();
            // The third argument is 1 here and in every AddEntityX method below. The result is a
            // CYjkData_Base*, which Setvalue then stores as the new wrapper's object.
            entity = NativeMethods.addEntity(m_CYjkData_Bzc, pSource, 1);
            // The wrapper's constructor already stored a fresh native object, and this call
            // replaces that pointer with the entity addEntity returned.
            hi_CYjkData_Base.Setvalue(entity);
            return hi_CYjkData_Base;
        }
        public Hi_CYjkData_Column AddEntityColumn(Hi_CYjkData_Column pGlobal)
        {
            Hi_CYjkData_Column hi_CYjkData_Column = null;
            yjkND.CYjkData_Column* entity;
            // The column pointer comes from the concrete getValue and is upcast only at the call.
            // Casting the result back down relies on addEntity returning a column for a column
            // source.
            yjkND.CYjkData_Column* pSource = pGlobal.getValue();
            hi_CYjkData_Column = new Hi_CYjkData_Column();
            entity = (yjkND.CYjkData_Column*)NativeMethods.addEntity(m_CYjkData_Bzc, (yjkND.CYjkData_App_Base*)pSource, 1);
            hi_CYjkData_Column.Setvalue(entity);
            return hi_CYjkData_Column;
        }
        public Hi_CYjkData_Slab AddEntitySlab(Hi_CYjkData_Slab pGlobal)
        {
            Hi_CYjkData_Slab hi_CYjkData_Slab = null;
            yjkND.CYjkData_Slab* entity;
            yjkND.CYjkData_Slab* pSource = pGlobal.getValue();
            hi_CYjkData_Slab = new Hi_CYjkData_Slab();
            entity = (yjkND.CYjkData_Slab*)NativeMethods.addEntity(m_CYjkData_Bzc, (yjkND.CYjkData_App_Base*)pSource, 1);
            hi_CYjkData_Slab.Setvalue(entity);
            return hi_CYjkData_Slab;
        }
        public Hi_CYjkData_Hole AddEntityHole(Hi_CYjkData_Hole pGlobal)
        {
            Hi_CYjkData_Hole hi_CYjkData_Hole = null;
            yjkND.CYjkData_Hole* entity;
            // Hole, Grid, Node and Axis upcast when they fetch the source, while Column, Slab,
            // Beam, Brace, Wall, Window and Stair upcast at the call. The pointer passed is the
            // same either way.
            yjkND.CYjkData_App_Base* pSource = (yjkND.CYjkData_App_Base*)pGlobal.getValue();
            hi_CYjkData_Hole = new Hi_CYjkData_Hole();
            entity = (yjkND.CYjkData_Hole*)NativeMethods.addEntity(m_CYjkData_Bzc, pSource, 1);
            hi_CYjkData_Hole.Setvalue(entity);
            return hi_CYjkData_Hole;
        }
        public Hi_CYjkData_Grid AddEntityGrid(Hi_CYjkData_Grid pGlobal)
        {
            Hi_CYjkData_Grid hi_CYjkData_Grid = null;
            yjkND.CYjkData_Grid* entity;
            yjkND.CYjkData_App_Base* pSource = (yjkND.CYjkData_App_Base*)pGlobal.getValue();
            hi_CYjkData_Grid = new Hi_CYjkData_Grid();
            entity = (yjkND.CYjkData_Grid*)NativeMethods.addEntity(m_CYjkData_Bzc, pSource, 1);
            hi_CYjkData_Grid.Setvalue(entity);
            return hi_CYjkData_Grid;
        }
        public Hi_CYjkData_Node AddEntityNode(Hi_CYjkData_Node pGlobal)
        {
            Hi_CYjkData_Node hi_CYjkData_Node = null;
            yjkND.CYjkData_Node* entity;
            yjkND.CYjkData_App_Base* pSource = (yjkND.CYjkData_App_Base*)pGlobal.getValue();
            hi_CYjkData_Node = new Hi_CYjkData_Node();
            entity = (yjkND.CYjkData_Node*)NativeMethods.addEntity(m_CYjkData_Bzc, pSource, 1);
            hi_CYjkData_Node.Setvalue(entity);
            return hi_CYjkData_Node;
        }
        public Hi_CYjkData_Axis AddEntityAxis(Hi_CYjkData_Axis pGlobal)
        {
            Hi_CYjkData_Axis hi_CYjkData_Axis = null;
            yjkND.CYjkData_Axis* entity;
            yjkND.CYjkData_App_Base* pSource = (yjkND.CYjkData_App_Base*)pGlobal.getValue();
            hi_CYjkData_Axis = new Hi_CYjkData_Axis();
            entity = (yjkND.CYjkData_Axis*)NativeMethods.addEntity(m_CYjkData_Bzc, pSource, 1);
            hi_CYjkData_Axis.Setvalue(entity);
            return hi_CYjkData_Axis;
        }
        public Hi_CYjkData_Beam AddEntityBeam(Hi_CYjkData_Beam pGlobal)
        {
            Hi_CYjkData_Beam hi_CYjkData_Beam = null;
            yjkND.CYjkData_Beam* entity;
            // In every variant, a null pGlobal throws NullReferenceException at getValue before
            // anything reaches the native side.
            yjkND.CYjkData_Beam* pSource = pGlobal.getValue();
            hi_CYjkData_Beam = new Hi_CYjkData_Beam();
            entity = (yjkND.CYjkData_Beam*)NativeMethods.addEntity(m_CYjkData_Bzc, (yjkND.CYjkData_App_Base*)pSource, 1);
            hi_CYjkData_Beam.Setvalue(entity);
            return hi_CYjkData_Beam;
        }
        public Hi_CYjkData_Brace AddEntityBrace(Hi_CYjkData_Brace pGlobal)
        {
            Hi_CYjkData_Brace hi_CYjkData_Brace = null;
            yjkND.CYjkData_Brace* entity;
            yjkND.CYjkData_Brace* pSource = pGlobal.getValue();
            hi_CYjkData_Brace = new Hi_CYjkData_Brace();
            entity = (yjkND.CYjkData_Brace*)NativeMethods.addEntity(m_CYjkData_Bzc, (yjkND.CYjkData_App_Base*)pSource, 1);
            hi_CYjkData_Brace.Setvalue(entity);
            return hi_CYjkData_Brace;
        }
        public Hi_CYjkData_Wall AddEntityWall(Hi_CYjkData_Wall pGlobal)
        {
            Hi_CYjkData_Wall hi_CYjkData_Wall= null;
            yjkND.CYjkData_Wall* entity;
            yjkND.CYjkData_Wall* pSource = pGlobal.getValue();
            hi_CYjkData_Wall = new Hi_CYjkData_Wall();
            entity = (yjkND.CYjkData_Wall*)NativeMethods.addEntity(m_CYjkData_Bzc, (yjkND.CYjkData_App_Base*)pSource, 1);
            hi_CYjkData_Wall.Setvalue(entity);
            return hi_CYjkData_Wall;
        }
        public Hi_CYjkData_Window AddEntityWindow(Hi_CYjkData_Window pGlobal)
        {
            Hi_CYjkData_Window hi_CYjkData_Window= null;
            yjkND.CYjkData_Window* entity;
            yjkND.CYjkData_Window* pSource = pGlobal.getValue();
            hi_CYjkData_Window = new Hi_CYjkData_Window();
            entity = (yjkND.CYjkData_Window*)NativeMethods.addEntity(m_CYjkData_Bzc, (yjkND.CYjkData_App_Base*)pSource, 1);
            hi_CYjkData_Window.Setvalue(entity);
            return hi_CYjkData_Window;
        }
        public Hi_CYjkData_Stair AddEntityStair(Hi_CYjkData_Stair pGlobal)
        {
            Hi_CYjkData_Stair hi_CYjkData_Stair = null;
            yjkND.CYjkData_Stair* entity;
            yjkND.CYjkData_Stair* pSource = pGlobal.getValue();
            hi_CYjkData_Stair = new Hi_CYjkData_Stair();
            entity = (yjkND.CYjkData_Stair*)NativeMethods.addEntity(m_CYjkData_Bzc, (yjkND.CYjkData_App_Base*)pSource, 1);
            hi_CYjkData_Stair.Setvalue(entity);
            return hi_CYjkData_Stair;
        }
    }
}
