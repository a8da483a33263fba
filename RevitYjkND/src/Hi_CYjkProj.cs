/*
 * Keeps one pointer to a native project and sends every call through it. Init has the native side
 * make the project, or Setvalue adopts one made elsewhere. Each AddEntity method narrows a
 * wrapper's native pointer to the common definition pointer, hands it to the native addEntity with
 * the project, then casts the returned pointer back to the argument's type and stores it in a new
 * wrapper. Init or Setvalue has to come first: until then the field is a null pointer, and every
 * other method passes that null on unchanged.
 */
using msclr.interop;

namespace RevitYjkND
{
    /// <summary>
    /// Wraps the native whole-project object, which Init has the native side make. The add methods
    /// return new wrappers around native pointers, and this class never frees native memory.
    /// </summary>
    public unsafe class Hi_CYjkProj
    {
        /// <summary>
        /// The only state this class holds. ClearAll, both exports and every add method act on the
        /// project this field points to.
        /// </summary>
        unsafe yjkND.CYjkProj* m_CYjkProj;
        /// <summary>
        /// Hands out the raw pointer itself, so the caller and this wrapper then share one native
        /// project, and changes made through either reach the same object.
        /// </summary>
        public unsafe yjkND.CYjkProj* getValue()
        {
            return m_CYjkProj;
        }
        /// <summary>
        /// Overwrites the pointer without checking or releasing the old one. When both Init and
        /// Setvalue are used, whichever runs later decides which project the other methods reach.
        /// </summary>
        public void Setvalue(yjkND.CYjkProj* mCYjkProj)
        {
            m_CYjkProj = mCYjkProj;
        }

        //清空全楼数据
        public void ClearAll()
        {
            // Wrappers made before this call keep their pointers, because nothing here resets
            // them.
            NativeMethods.clearAll(m_CYjkProj);
        }

        public void Init()
        {
            // Each call makes a fresh project and drops this wrapper's hold on the previous one.
            // Later adds and exports reach only the new project, while wrappers returned earlier
            // keep their old pointers.
            m_CYjkProj = NativeMethods.newObject<yjkND.CYjkProj>();
        }
        public void exportydb(string ydbPath, string name)
        {
            // Both strings reach the native side unchanged; exportyjk is the only method here that
            // builds ydbPath itself.
            NativeMethods.exportydb(m_CYjkProj, ydbPath, name);
        }

        public void exportyjk(string name)
        {
            // The file path is name with .ydb appended, and name itself goes as the second
            // argument. For name "out\model" the path is "out\model.ydb" and the second argument
            // is "out\model", folder part included.
            exportydb(name + ".ydb", name);
        }
        /// <summary>
        /// Every project-level add passes COMPARE_N_Y and 1 unchanged. A null pGlobal throws
        /// NullReferenceException before the native call.
        /// </summary>
        public Hi_CYjkDataDef_Col AddEntityColdef(Hi_CYjkDataDef_Col pGlobal)
        {
            Hi_CYjkDataDef_Col HiCol = null;
            yjkND.CYjkDataDef_Col* entity;
            // The native add takes only the common definition pointer, so each add method narrows
            // its source like this. A C# pointer cast changes only the pointer's type, not the
            // address.
            yjkND.CYjkData_Def* pSource = (yjkND.CYjkData_Def*)pGlobal.getValue();
            // The wrapper is made before the native call, so if that call throws, the new wrapper
            // is simply dropped and nothing is returned.
            HiCol = new Hi_CYjkDataDef_Col();
            // The downcast assumes the native call returns an entity of the source's type, and
            // nothing checks it. A fresh wrapper is made on each call, even if the native side
            // returns a pointer that is already wrapped.
            entity = (yjkND.CYjkDataDef_Col*)NativeMethods.addEntity(m_CYjkProj, pSource, yjkND.CYjkProj.COMPARE_FLG.COMPARE_N_Y, 1);
            // The new wrapper holds whatever pointer addEntity returned. pGlobal keeps its own
            // pointer, and nothing here links the two wrappers.
            HiCol.Setvalue(entity);
            return HiCol;
        }
        public Hi_CYjkDataDef_Beam AddEntityBeamdef(Hi_CYjkDataDef_Beam pGlobal)
        {
            Hi_CYjkDataDef_Beam hi_beamdef = null;
            yjkND.CYjkDataDef_Beam* entity;
            // Unlike AddEntityColdef, this keeps the typed pointer and narrows it only in the
            // call; either way the same address reaches the native side.
            yjkND.CYjkDataDef_Beam* pSource = pGlobal.getValue();
            hi_beamdef = new Hi_CYjkDataDef_Beam();
            entity = (yjkND.CYjkDataDef_Beam*)NativeMethods.addEntity(m_CYjkProj, (yjkND.CYjkData_Def*)pSource, yjkND.CYjkProj.COMPARE_FLG.COMPARE_N_Y, 1);
            hi_beamdef.Setvalue(entity);
            return hi_beamdef;
        }
        public Hi_CYjkDataDef_Brace AddEntityBracedef(Hi_CYjkDataDef_Brace pGlobal)
        {
            // As in every add method here, the local starts as null and is replaced by a new
            // wrapper before the native call, so the null start never reaches the result.
            Hi_CYjkDataDef_Brace hi_bracedef = null;
            yjkND.CYjkDataDef_Brace* entity;
            yjkND.CYjkDataDef_Brace* pSource = pGlobal.getValue();
            hi_bracedef = new Hi_CYjkDataDef_Brace();
            entity = (yjkND.CYjkDataDef_Brace*)NativeMethods.addEntity(m_CYjkProj, (yjkND.CYjkData_Def*)pSource, yjkND.CYjkProj.COMPARE_FLG.COMPARE_N_Y, 1);
            hi_bracedef.Setvalue(entity);
            return hi_bracedef;
        }
        /// <summary>
        /// Makes the same native call as AddEntityBeamdef and differs only in where the cast to
        /// CYjkData_Def happens.
        /// </summary>
        public Hi_CYjkDataDef_Beam AddEntityBeam(Hi_CYjkDataDef_Beam pGlobal)
        {
            Hi_CYjkDataDef_Beam hi_beamdef = null;
            yjkND.CYjkDataDef_Beam* entity;
            yjkND.CYjkData_Def* pSource = (yjkND.CYjkData_Def*)pGlobal.getValue();
            hi_beamdef = new Hi_CYjkDataDef_Beam();
            entity = (yjkND.CYjkDataDef_Beam*)NativeMethods.addEntity(m_CYjkProj, pSource, yjkND.CYjkProj.COMPARE_FLG.COMPARE_N_Y, 1);
            hi_beamdef.Setvalue(entity);
            return hi_beamdef;
        }
        /// <summary>
        /// Makes the same native call as AddEntityBracedef.
        /// </summary>
        public Hi_CYjkDataDef_Brace AddEntityBrace(Hi_CYjkDataDef_Brace pGlobal)
        {
            Hi_CYjkDataDef_Brace hi_bracedef = null;
            yjkND.CYjkDataDef_Brace* entity;
            yjkND.CYjkData_Def* pSource = (yjkND.CYjkData_Def*)pGlobal.getValue();
            hi_bracedef = new Hi_CYjkDataDef_Brace();
            entity = (yjkND.CYjkDataDef_Brace*)NativeMethods.addEntity(m_CYjkProj, pSource, yjkND.CYjkProj.COMPARE_FLG.COMPARE_N_Y, 1);
            hi_bracedef.Setvalue(entity);
            return hi_bracedef;
        }
        /// <summary>
        /// The result is stored with SetValue, which is the Bzc wrapper's spelling of the setter.
        /// </summary>
        public Hi_CYjkData_Bzc AddEntityBzc(Hi_CYjkData_Bzc pGlobal)
        {
            Hi_CYjkData_Bzc hi_CYjkData_Bzc = null;
            yjkND.CYjkData_Bzc* entity;
            // The Bzc wrapper's pointer is narrowed to the definition type just as the Def
            // wrappers' pointers are, so a Bzc goes through the same project-level add as the
            // definitions.
            yjkND.CYjkData_Def* pSource = (yjkND.CYjkData_Def*)pGlobal.getValue();
            hi_CYjkData_Bzc = new Hi_CYjkData_Bzc();
            entity = (yjkND.CYjkData_Bzc*)NativeMethods.addEntity(m_CYjkProj, pSource, yjkND.CYjkProj.COMPARE_FLG.COMPARE_N_Y, 1);
            hi_CYjkData_Bzc.SetValue(entity);
            return hi_CYjkData_Bzc;
        }
        public Hi_CYjkData_Zrc AddEntityZrc(Hi_CYjkData_Zrc pGlobal)
        {
            Hi_CYjkData_Zrc entitie = null;
            yjkND.CYjkData_Zrc* entity;
            // The Zrc source takes the same path as the Bzc one; only the wrapper and result types
            // differ.
            yjkND.CYjkData_Def* pSource = (yjkND.CYjkData_Def*)pGlobal.getValue();
            entitie = new Hi_CYjkData_Zrc();
            entity = (yjkND.CYjkData_Zrc*)NativeMethods.addEntity(m_CYjkProj, pSource, yjkND.CYjkProj.COMPARE_FLG.COMPARE_N_Y, 1);
            entitie.Setvalue(entity);
            return entitie;
        }
        /// <summary>
        /// The wall, hole, window, column-cap, BeamY and stair definitions below follow the same
        /// pattern.
        /// </summary>
        public Hi_CYjkDataDef_Wall AddEntityWallDef(Hi_CYjkDataDef_Wall pGlobal)
        {
            Hi_CYjkDataDef_Wall hi_walldef = null;
            yjkND.CYjkDataDef_Wall* entity;
            // The wall definition follows AddEntityColdef exactly, narrowing at the assignment
            // rather than at the call.
            yjkND.CYjkData_Def* pSource = (yjkND.CYjkData_Def*)pGlobal.getValue();
            hi_walldef = new Hi_CYjkDataDef_Wall();
            entity = (yjkND.CYjkDataDef_Wall*)NativeMethods.addEntity(m_CYjkProj, pSource, yjkND.CYjkProj.COMPARE_FLG.COMPARE_N_Y, 1);
            hi_walldef.Setvalue(entity);
            return hi_walldef;
        }
        public Hi_CYjkDataDef_Hole AddEntityHoleDef(Hi_CYjkDataDef_Hole pGlobal)
        {
            Hi_CYjkDataDef_Hole hi_holedef = null;
            yjkND.CYjkDataDef_Hole* entity;
            // From here through the stair definition, each method keeps the typed pointer and
            // narrows it in the call, as AddEntityBeamdef does. The address passed is the same
            // either way.
            yjkND.CYjkDataDef_Hole* pSource = pGlobal.getValue();
            hi_holedef = new Hi_CYjkDataDef_Hole();
            entity = (yjkND.CYjkDataDef_Hole*)NativeMethods.addEntity(m_CYjkProj, (yjkND.CYjkData_Def*)pSource, yjkND.CYjkProj.COMPARE_FLG.COMPARE_N_Y, 1);
            hi_holedef.Setvalue(entity);
            return hi_holedef;
        }
        public Hi_CYjkDataDef_Window AddEntityWindowDef(Hi_CYjkDataDef_Window pGlobal)
        {
            Hi_CYjkDataDef_Window hi_windowdef = null;
            yjkND.CYjkDataDef_Window* entity;
            yjkND.CYjkDataDef_Window* pSource = pGlobal.getValue();
            hi_windowdef = new Hi_CYjkDataDef_Window();
            // The result is cast to the window definition type, so this method, not anything the
            // native side reports, sets the type of the returned wrapper.
            entity = (yjkND.CYjkDataDef_Window*)NativeMethods.addEntity(m_CYjkProj, (yjkND.CYjkData_Def*)pSource, yjkND.CYjkProj.COMPARE_FLG.COMPARE_N_Y, 1);
            hi_windowdef.Setvalue(entity);
            return hi_windowdef;
        }
        public Hi_CYjkDataDef_ColCap AddEntityColCapDef(Hi_CYjkDataDef_ColCap pGlobal)
        {
            Hi_CYjkDataDef_ColCap hi_colcapdef = null;
            yjkND.CYjkDataDef_ColCap* entity;
            yjkND.CYjkDataDef_ColCap* pSource = pGlobal.getValue();
            hi_colcapdef = new Hi_CYjkDataDef_ColCap();
            entity = (yjkND.CYjkDataDef_ColCap*)NativeMethods.addEntity(m_CYjkProj, (yjkND.CYjkData_Def*)pSource, yjkND.CYjkProj.COMPARE_FLG.COMPARE_N_Y, 1);
            hi_colcapdef.Setvalue(entity);
            return hi_colcapdef;
        }
        public Hi_CYjkDataDef_BeamY AddEntityBeamYDef(Hi_CYjkDataDef_BeamY pGlobal)
        {
            Hi_CYjkDataDef_BeamY hi_beamYdef = null;
            yjkND.CYjkDataDef_BeamY* entity;
            yjkND.CYjkDataDef_BeamY* pSource = pGlobal.getValue();
            hi_beamYdef = new Hi_CYjkDataDef_BeamY();
            entity = (yjkND.CYjkDataDef_BeamY*)NativeMethods.addEntity(m_CYjkProj, (yjkND.CYjkData_Def*)pSource, yjkND.CYjkProj.COMPARE_FLG.COMPARE_N_Y, 1);
            hi_beamYdef.Setvalue(entity);
            return hi_beamYdef;
        }
        public Hi_CYjkDataDef_Stair AddEntityStairDef(Hi_CYjkDataDef_Stair pGlobal)
        {
            Hi_CYjkDataDef_Stair hi_stairdef = null;
            yjkND.CYjkDataDef_Stair* entity;
            yjkND.CYjkDataDef_Stair* pSource = pGlobal.getValue();
            hi_stairdef = new Hi_CYjkDataDef_Stair();
            // Each add sends the project pointer as it stands at that moment, so adds made before
            // and after a second Init go to different projects.
            entity = (yjkND.CYjkDataDef_Stair*)NativeMethods.addEntity(m_CYjkProj, (yjkND.CYjkData_Def*)pSource, yjkND.CYjkProj.COMPARE_FLG.COMPARE_N_Y, 1);
            hi_stairdef.Setvalue(entity);
            return hi_stairdef;
        }
    }
}
