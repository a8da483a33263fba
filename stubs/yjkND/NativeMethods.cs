// Stand-in for the native yjkND data interface's project and raft functions, reached through
// msclr.interop.NativeMethods (the real ones live in the structural program's native libraries,
// which are not here). Objects live in zeroed native memory; the stand-in remembers each one's type
// and owner so that it can copy, link and list them. addEntity keeps a copy in its owner (the
// project: definitions and floors; a standard floor: its members) and gives it the next id of its
// kind in that project, counting from 1. exportydb writes the project as plain text, a line an
// entity: kind, id, owning standard floor (0 for the project's own), then each field.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using yjkND;

namespace msclr.interop
{
    internal static unsafe class NativeMethods
    {
        static readonly Dictionary<IntPtr, Type> types = new Dictionary<IntPtr, Type>();
        static readonly Dictionary<IntPtr, int> sizes = new Dictionary<IntPtr, int>();
        static readonly Dictionary<IntPtr, IntPtr> owners = new Dictionary<IntPtr, IntPtr>();
        static readonly Dictionary<IntPtr, List<IntPtr>> entities = new Dictionary<IntPtr, List<IntPtr>>();
        static readonly Dictionary<IntPtr, Dictionary<Type, int>> lastIds = new Dictionary<IntPtr, Dictionary<Type, int>>();

        /// <summary>
        /// The kinds a load's type or a YZGJ's member kind names, numbered from 1 in this order;
        /// any other number names no kind, and the lookup then takes an entity of any kind.
        /// </summary>
        static readonly Type[] kinds =
        {
            typeof(CYjkData_Node), typeof(CYjkData_Axis), typeof(CYjkData_Grid), typeof(CYjkData_Column),
            typeof(CYjkData_Beam), typeof(CYjkData_Brace), typeof(CYjkData_Wall), typeof(CYjkData_Slab),
            typeof(CYjkData_Hole), typeof(CYjkData_Window), typeof(CYjkData_Stair),
        };

        public static T* newObject<T>() where T : unmanaged => (T*)allocate(typeof(T), sizeof(T));

        static IntPtr allocate(Type type, int size)
        {
            IntPtr p = Marshal.AllocHGlobal(size);
            for (int i = 0; i < size; i++) ((byte*)p)[i] = 0;
            types[p] = type;
            sizes[p] = size;
            return p;
        }

        static IntPtr add(IntPtr owner, IntPtr project, IntPtr source)
        {
            IntPtr copy = allocate(types[source], sizes[source]);
            Buffer.MemoryCopy((void*)source, (void*)copy, sizes[source], sizes[source]);
            if (!lastIds.TryGetValue(project, out Dictionary<Type, int> ids)) lastIds[project] = ids = new Dictionary<Type, int>();
            ids.TryGetValue(types[copy], out int id);
            ((CYjkData_Base*)copy)->ID = ids[types[copy]] = id + 1;
            if (!entities.TryGetValue(owner, out List<IntPtr> list)) entities[owner] = list = new List<IntPtr>();
            list.Add(copy);
            owners[copy] = owner;
            return copy;
        }

        public static CYjkData_Base* addEntity(CYjkProj* proj, CYjkData_Def* pSource, CYjkProj.COMPARE_FLG flag, int n)
            => (CYjkData_Base*)add((IntPtr)proj, (IntPtr)proj, (IntPtr)pSource);

        public static CYjkData_Base* addEntity(CYjkData_Bzc* bzc, CYjkData_App_Base* pSource, int n)
            => (CYjkData_Base*)add((IntPtr)bzc, owners.TryGetValue((IntPtr)bzc, out IntPtr proj) ? proj : (IntPtr)bzc, (IntPtr)pSource);

        static IEnumerable<IntPtr> entitiesOf(IntPtr owner)
            => entities.TryGetValue(owner, out List<IntPtr> list) ? list : Enumerable.Empty<IntPtr>();

        public static void clearAll(CYjkProj* proj)
        {
            foreach (IntPtr e in entitiesOf((IntPtr)proj)) entities.Remove(e);
            entities.Remove((IntPtr)proj);
            lastIds.Remove((IntPtr)proj);
        }

        public static Type kindType(int code) => code >= 1 && code <= kinds.Length ? kinds[code - 1] : null;

        /// <summary>The entity of the given kind (any kind when null) and id among the member's owner's.</summary>
        public static CYjkData_Base* find(void* member, Type kind, int id)
            => first(member, kind, e => ((CYjkData_Base*)e)->ID == id);

        public static T* find<T>(void* member, int id) where T : unmanaged => (T*)find(member, typeof(T), id);

        public static CYjkData_Base* findNew(void* member, Type kind, uint idNew)
            => first(member, kind, e => ((CYjkData_Base*)e)->idNew == idNew);

        static CYjkData_Base* first(void* member, Type kind, Func<IntPtr, bool> match)
        {
            if (!owners.TryGetValue((IntPtr)member, out IntPtr owner)) return null;
            return (CYjkData_Base*)entitiesOf(owner).FirstOrDefault(e => (kind == null || types[e] == kind) && match(e));
        }

        /// <summary>The height of the standard floor that holds the member, 0 when it is in none.</summary>
        public static int floorHeight(void* member)
            => owners.TryGetValue((IntPtr)member, out IntPtr owner) && types[owner] == typeof(CYjkData_Bzc) ? ((CYjkData_Bzc*)owner)->Height : 0;

        /// <summary>An arc grid's distance from its axis's centre node to its first node; 0 for a straight one.</summary>
        public static double radius(CYjkData_Grid* grid)
        {
            CYjkData_Axis* axis = Module1.GetAxisPtr_Grid(grid);
            if (axis == null || Module1.IsArc_Axis(axis) == 0) return 0;
            CYjkData_Node* cen = Module1.GetCenPtr_Axis(axis);
            CYjkData_Node* node1 = Module1.GetNode1Ptr_Grid(grid);
            if (cen == null || node1 == null) return 0;
            double dx = node1->X - cen->X, dy = node1->Y - cen->Y;
            return Math.Sqrt(dx * dx + dy * dy);
        }

        /// <summary>Stores value at index idx of a native int list, growing it and its count as needed.</summary>
        public static void putAt(ref int* list, ref int count, int idx, int value)
        {
            if (idx >= count)
            {
                int* grown = (int*)allocate(typeof(int), sizeof(int) * (idx + 1));
                if (list != null) Buffer.MemoryCopy(list, grown, sizeof(int) * count, sizeof(int) * count);
                list = grown;
                count = idx + 1;
            }
            list[idx] = value;
        }

        static char* copyString(char* s) => (char*)Marshal.StringToHGlobalUni(new string(s));
        public static void setName(CYjkData_Bzc* p, char* name) => p->Name = copyString(name);
        public static void setName(CYjkData_Zrc* p, char* name) => p->Name = copyString(name);

        public static void deleteBuffer(void* p) => Marshal.FreeHGlobal((IntPtr)p);


        public static void exportydb(CYjkProj* proj, string ydbPath, string name)
        {
            StringBuilder text = new StringBuilder();
            foreach (IntPtr e in entitiesOf((IntPtr)proj))
            {
                line(text, e, 0);
                foreach (IntPtr member in entitiesOf(e)) line(text, member, ((CYjkData_Base*)e)->ID);
            }
            File.WriteAllText(ydbPath, text.ToString());
        }

        static void line(StringBuilder text, IntPtr e, int floor)
        {
            text.Append(types[e].Name).Append(' ').Append(((CYjkData_Base*)e)->ID).Append(' ').Append(floor);
            fields(text, (byte*)e, types[e]);
            text.Append('\n');
        }

        static void fields(StringBuilder text, byte* at, Type type)
        {
            int previous = 0;
            foreach (FieldInfo f in type.GetFields())
            {
                byte* field = at + (int)Marshal.OffsetOf(type, f.Name);
                Type t = f.FieldType;
                object v;
                if (t.IsPointer)
                {
                    void* p = *(void**)field;
                    if (t == typeof(char*)) v = p == null ? "" : new string((char*)p);
                    else if (t == typeof(int*)) v = string.Join(",", Enumerable.Range(0, previous).Select(i => ((int*)p)[i]));
                    else v = p != null && owners.ContainsKey((IntPtr)p) ? ((CYjkData_Base*)p)->ID : 0;
                }
                else if (t == typeof(int)) v = previous = *(int*)field;
                else if (t == typeof(uint)) v = *(uint*)field;
                else if (t == typeof(float)) v = *(float*)field;
                else if (t == typeof(double)) v = *(double*)field;
                else
                {
                    fields(text, field, t);
                    continue;
                }
                if (f.Name != "ID") text.Append(' ').Append(f.Name).Append('=').Append(Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture));
            }
        }

        public static void setHeight(CYjkData_Bzc* p, int n) => p->Height = n;
        public static int getMark(CYjkData_Raft* p) => p->Mark;
        public static int getCeng(CYjkData_Raft* p) => p->Ceng;
        public static int getMainRaftId(CYjkData_Raft* p) => p->MainRaftId;
        public static int getThick(CYjkData_Raft* p) => p->Thick;
        public static int getDir(CYjkData_Raft* p) => p->Dire;
        public static int getBGAbsFlag(CYjkData_Raft* p) => p->IsBGAbs;
        public static int getoutB(CYjkData_Raft* p) => p->OutB;
        public static int getbotH(CYjkData_Raft* p) => p->BotH;
        public static double getbotElevate(CYjkData_Raft* p) => p->BotElevat;
        public static double getendH(CYjkData_Raft* p) => p->EndH;
        public static double getb_h(CYjkData_Raft* p) => p->B_H;
        public static double getfk(CYjkData_Raft* p) => p->Fk;
        public static double getamb(CYjkData_Raft* p) => p->Amb;
        public static double getamd(CYjkData_Raft* p) => p->Amd;
        public static double getpadd(CYjkData_Raft* p) => p->Padd;
        public static double getpadd_os(CYjkData_Raft* p) => p->Padd_os;
        public static double getfld(CYjkData_Raft* p) => p->FLD;
        public static double getfll(CYjkData_Raft* p) => p->FLL;
        public static double getrigidity(CYjkData_Raft* p) => p->Rigidity;
        public static void setMark(CYjkData_Raft* p, int n) => p->Mark = n;
        public static void setCeng(CYjkData_Raft* p, int n) => p->Ceng = n;
        public static void setMainRaftId(CYjkData_Raft* p, int n) => p->MainRaftId = n;
        public static void setThick(CYjkData_Raft* p, int n) => p->Thick = n;
        public static void setDir(CYjkData_Raft* p, int n) => p->Dire = n;
        public static void setBGAbsFlag(CYjkData_Raft* p, int n) => p->IsBGAbs = n;
        public static void setoutB(CYjkData_Raft* p, int n) => p->OutB = n;
        public static void setbotH(CYjkData_Raft* p, int n) => p->BotH = n;
        public static void setbotElevate(CYjkData_Raft* p, double n) => p->BotElevat = n;
        public static void setendH(CYjkData_Raft* p, double n) => p->EndH = n;
        public static void setb_h(CYjkData_Raft* p, double n) => p->B_H = n;
        public static void setfk(CYjkData_Raft* p, double n) => p->Fk = n;
        public static void setamb(CYjkData_Raft* p, double n) => p->Amb = n;
        public static void setamd(CYjkData_Raft* p, double n) => p->Amd = n;
        public static void setpadd(CYjkData_Raft* p, double n) => p->Padd = n;
        public static void setpadd_os(CYjkData_Raft* p, double n) => p->Padd_os = n;
        public static void setfld(CYjkData_Raft* p, double n) => p->FLD = n;
        public static void setfll(CYjkData_Raft* p, double n) => p->FLL = n;
        public static void setrigidity(CYjkData_Raft* p, double n) => p->Rigidity = n;
        public static int getBzcID(CYjkData_Zrc* p) => p->BzcID;
        public static int getHeight(CYjkData_Zrc* p) => p->Height;
        public static int getLevel(CYjkData_Zrc* p) => p->Level;
        public static uint getBzcid_new(CYjkData_Zrc* p) => p->BzcidNew;
        public static int getLLReduce(CYjkData_Zrc* p) => p->LLReduce;
        public static void setBzcID(CYjkData_Zrc* p, int n) => p->BzcID = n;
        public static void setHeight(CYjkData_Zrc* p, int n) => p->Height = n;
        public static void setLevel(CYjkData_Zrc* p, int n) => p->Level = n;
        public static void setBzcid_new(CYjkData_Zrc* p, uint n) => p->BzcidNew = n;
        public static void setLLReduce(CYjkData_Zrc* p, int n) => p->LLReduce = n;
        public static void clearcornerpoint(CYjkData_Raft* p) => p->CornerCnt = 0;
    }
}
