/*
 * Declares the native functions that Module1's other members call: Win32 kernel, heap, resource
 * and message-box functions, the C runtime's memory, string, stdio, math, thread, static-init and
 * C++ exception helpers, ATL module hooks, stream and locale helpers, UniString helpers, and the
 * host's ACAPI element, property, attribute and menu functions. Only EncodePointer and
 * DecodePointer go through DllImport with a named DLL entry point. Every other declaration is a
 * bodiless extern marked MethodImplOptions.Unmanaged, so it is implemented in native code. None of
 * these declarations has a managed body, so the native side decides each call's behaviour,
 * ownership and error reporting, and pointer arguments pass through unchecked. The static fields
 * at the top are fixed-address value-type statics whose addresses stay stable for native code.
 */
using std;
using ATL;
using HostRuntime;
using GeometryStore;
using BuildingModel;
using System.Runtime.InteropServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.CompilerServices;
using System.Security;

internal partial class Module1
{
	/// <summary>
	/// pendingCount and every field below carry FixedAddressValueType, so each keeps one address
	/// for its whole lifetime and native code can hold a pointer to it across garbage collections.
	/// No field has an initializer, so each starts at its type's default: 0, false, null or an
	/// all-zero Progress.
	/// </summary>
	[FixedAddressValueType]
	internal static int pendingCount;
	/// <summary>
	/// progressCurrent, progressTotal, progressBackup and progressSnapshot all share the Progress
	/// value type. Assigning one to another copies the value, and each field keeps its own fixed
	/// address.
	/// </summary>
	[FixedAddressValueType]
	internal static Progress progressCurrent;
	[FixedAddressValueType]
	internal static Progress progressTotal;
	[FixedAddressValueType]
	internal static int stateFlags;
	[FixedAddressValueType]
	internal static bool isInitialized;
	[FixedAddressValueType]
	internal static Progress progressBackup;
	[FixedAddressValueType]
	internal static Progress progressSnapshot;
	/// <summary>
	/// __onexitend_app_domain and __onexitbegin_app_domain are both delegate*&lt;void&gt;*,
	/// pointers into storage of parameterless unmanaged function pointers. Read as a begin/end
	/// pair, the two pointers bound one run of entries. __exit_list_size_app_domain is declared
	/// alongside them as a 64-bit count.
	/// </summary>
	[FixedAddressValueType]
	internal unsafe static delegate*<void>* __onexitend_app_domain;
	/// <summary>
	/// contextHandle is an untyped native pointer, so the field records an address only. Its
	/// pointee's type and lifetime are set by whatever code stores into it.
	/// </summary>
	[FixedAddressValueType]
	internal unsafe static void* contextHandle;
	[FixedAddressValueType]
	internal static int exitCount;
	[FixedAddressValueType]
	internal static ulong __exit_list_size_app_domain;
	[FixedAddressValueType]
	internal unsafe static delegate*<void>* __onexitbegin_app_domain;

	/// <summary>
	/// DecodePointer undoes EncodePointer within the same process, so
	/// DecodePointer(EncodePointer(p)) gives back p, and an encoded pointer must be decoded before
	/// it is dereferenced or called. Cer.Success in the ReliabilityContract lets it run inside
	/// constrained execution regions. SetLastError = false means the marshaller does not save the
	/// thread's last Win32 error after the call.
	/// </summary>
	[DllImport("KERNEL32.dll", EntryPoint = "DecodePointer", SetLastError = false)]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[SecurityCritical]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void* DecodePointer(void* _Ptr);
	/// <summary>
	/// EncodePointer mixes the pointer with a per-process secret. The encoded value means nothing
	/// outside this process and can only be turned back with DecodePointer here.
	/// </summary>
	[DllImport("KERNEL32.dll", EntryPoint = "EncodePointer", SetLastError = false)]
	[SuppressUnmanagedCodeSecurity]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[SecurityCritical]
	public unsafe static extern void* EncodePointer(void* _Ptr);
	/// <summary>
	/// From here on, each extern uses MethodImplOptions.Unmanaged: its body is native code, so no
	/// DLL name or entry point is looked up by name. SuppressUnmanagedCodeSecurity also skips the
	/// runtime's unmanaged-code permission stack walk on each call.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern UniChar* AppendUniChars(UniChar* p0, UniChar* p1);
	/// <summary>
	/// CloneUniString, ConcatUniStrings, FreeUniString and the other UniString helpers take and
	/// return raw UniString pointers. The garbage collector therefore never tracks these strings,
	/// and their lifetime is handled entirely on the native side.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern UniString* CloneUniString(UniString* p0);
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern UniString* ConcatUniStrings(UniString* p0, UniString* p1);
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void FreeUniString(UniString* p0);
	/// <summary>
	/// _invalid_parameter_noinfo_noreturn reports an invalid argument to the C runtime and does not
	/// return, so nothing after a call to it runs.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void _invalid_parameter_noinfo_noreturn();
	/// <summary>
	/// MessageBoxW reads its text and caption as null-terminated UTF-16 strings and takes a uint
	/// style word. It returns the id of the button the user pressed, or 0 if the box could not be
	/// shown.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern int MessageBoxW(HWND__* p0, ushort* p1, ushort* p2, uint p3);
	/// <summary>
	/// wcslen counts UTF-16 units up to, but not including, the terminator. For "ab" it returns 2,
	/// while the buffer needs 3 ushorts (6 bytes). A surrogate pair counts as 2.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern ulong wcslen(ushort* p0);
	/// <summary>
	/// SliceUniString takes two uint positions or counts, which are 32 bits wide. Values are passed
	/// as they are, with no range check before the native call.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern UniString* SliceUniString(UniString* p0, UniString* p1, uint p2, uint p3);
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern UniString* AppendUniStringChars(UniString* p0, ushort* p1);
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern UniString* AssignUniStringChars(UniString* p0, ushort* p1);
	/// <summary>
	/// TryWriteChars returns a bool marshalled as U1: one byte, as C++ bool uses, rather than the
	/// four-byte Win32 BOOL. Any nonzero byte reads as true. The ulong argument matches a 64-bit
	/// size_t.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool TryWriteChars(uint p0, ushort* p1, ulong p2);
	/// <summary>
	/// AllocateMemory takes a 64-bit size, a MemoryManager.ExceptionBehaviour and a one-byte bool.
	/// This file declares several allocators (AllocateMemory, HeapAlloc, BMAllocatePtr,
	/// BMAllocateHandle and the C runtime's heap behind free). A block must go back to the
	/// allocator that produced it, and these must not be assumed interchangeable.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void* AllocateMemory(ulong p0, MemoryManager.ExceptionBehaviour p1, [MarshalAs(UnmanagedType.U1)] bool p2);
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void ReleaseMemory(void* p0);
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern int __CxxQueryExceptionSize();
	/// <summary>
	/// _CxxThrowException raises the object at p0, described by the _s__ThrowInfo at p1, as a C++
	/// exception and does not return.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void _CxxThrowException(void* p0, _s__ThrowInfo* p1);
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern int __CxxDetectRethrow(void* p0);
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void __CxxUnregisterExceptionObject(void* p0, int p1);
	/// <summary>
	/// strlen counts bytes before the first zero byte, not characters. A multibyte string of two
	/// 3-byte characters gives 6, and a buffer for it needs 7 bytes.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern ulong strlen(sbyte* p0);
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern int __CxxExceptionFilter(void* p0, void* p1, int p2, void* p3);
	/// <summary>
	/// __std_exception_copy copies the message data of one std::exception into another. A copy made
	/// this way is released with __std_exception_destroy below.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void __std_exception_copy(__std_exception_data* p0, __std_exception_data* p1);
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void ReportErrorMessage(sbyte* p0);
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern int __CxxRegisterExceptionObject(void* p0, void* p1);
	/// <summary>
	/// memcpy gives undefined results when source and destination overlap. memmove below copies as
	/// if through a temporary buffer, so shifting bytes within one buffer needs memmove. Both
	/// return the destination pointer.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void* memcpy(void* p0, void* p1, ulong p2);
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void* memmove(void* p0, void* p1, ulong p2);
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void __std_exception_destroy(__std_exception_data* p0);
	/// <summary>
	/// FreeLibrary and LoadLibraryW are reference counted. Each successful LoadLibraryW needs one
	/// matching FreeLibrary, and the module is unmapped only when its count reaches zero.
	/// LoadLibraryW returns null on failure, and FreeLibrary returns nonzero on success.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern int FreeLibrary(HINSTANCE__* p0);
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern HINSTANCE__* LoadLibraryW(ushort* p0);
	/// <summary>
	/// QueryModule, StartSNote and ReleaseModule are PreserveSig, so their int results reach the
	/// caller unchanged rather than being turned into exceptions.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern int QueryModule(uint p0, uint* p1);
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal extern static int StartSNote();
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal extern static int ReleaseModule(uint p0);
	/// <summary>
	/// sqrt, pow, tan, fabs, asin, cos, sin and atan are the C runtime's double functions, and the
	/// trig ones work in radians. Out-of-domain input gives NaN rather than an exception: sqrt(-1)
	/// and asin(1.5) both return NaN, which compares unequal even to itself, so test it with
	/// double.IsNaN.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern double sqrt(double p0);
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern double pow(double p0, double p1);
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern double tan(double p0);
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern double fabs(double p0);
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern double asin(double p0);
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern double cos(double p0);
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern double sin(double p0);
	/// <summary>
	/// atan returns radians in (-π/2, π/2) and so loses the quadrant. atan(-1 / -1) is π/4, whereas
	/// atan2(-1, -1) below gives -3π/4.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern double atan(double p0);
	/// <summary>
	/// SetCriticalSectionSpin takes a Win32 critical section by pointer plus two uint values and
	/// returns an int. The section must stay at the same address for as long as it is in use.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern int SetCriticalSectionSpin(_RTL_CRITICAL_SECTION* p0, uint p1, uint p2);
	/// <summary>
	/// InitComModule, RegisterComModule and UnregisterComModule all operate on the same ATL
	/// CAtlComModule pointer. InitComModule returns that type of pointer.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern CAtlComModule* InitComModule(CAtlComModule* p0);
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void RegisterComModule(CAtlComModule* p0);
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void UnregisterComModule(CAtlComModule* p0);
	/// <summary>
	/// memset stores only the low byte of its int value, so memset(p, 0x1FF, 4) writes four bytes
	/// of 0xFF. The count is in bytes, not elements.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void* memset(void* p0, int p1, ulong p2);
	/// <summary>
	/// GetProcessHeap returns the process's default heap, which must never be passed to
	/// HeapDestroy. HeapAlloc, HeapReAlloc, HeapSize and HeapFree take a heap handle first and a
	/// flags uint second.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void* GetProcessHeap();
	/// <summary>
	/// free releases blocks from the C runtime's malloc family only, and free(null) does nothing.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void free(void* p0);
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern int HeapDestroy(void* p0);
	/// <summary>
	/// HeapAlloc returns null on failure unless the flags ask for an exception instead. The ulong
	/// size is in bytes.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void* HeapAlloc(void* p0, uint p1, ulong p2);
	/// <summary>
	/// HeapReAlloc returns null on failure and leaves the old block valid at its old address.
	/// Storing its result straight over the only pointer would therefore lose the block.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void* HeapReAlloc(void* p0, uint p1, void* p2, ulong p3);
	/// <summary>
	/// _errno returns a pointer to the calling thread's errno, so it reports only errors from C
	/// runtime calls made on that thread.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern int* _errno();
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void _invalid_parameter_noinfo();
	/// <summary>
	/// HeapSize signals failure with (SIZE_T)-1, which is 18446744073709551615 as a ulong, not with
	/// 0.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern ulong HeapSize(void* p0, uint p1, void* p2);
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern int HeapFree(void* p0, uint p1, void* p2);
	/// <summary>
	/// GuidsEqual, and GuidsMatch further down, compare through pointers and return a one-byte
	/// bool. Both arguments must point at readable Guid storage.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool GuidsEqual(Guid* p0, Guid* p1);
	/// <summary>
	/// __local_stdio_printf_options returns a pointer to the options word passed as the first ulong
	/// to __stdio_common_vswprintf and its _s variant. In those calls the final sbyte* is the
	/// va_list of arguments.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern ulong* __local_stdio_printf_options();
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern ulong GetLocaleId(std.locale.id* p0);
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool HasNoConversion(codecvt_base* p0);
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void DestroyStateBuffer(StateBuffer* p0);
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern InputStream* ReadStateBytes(InputStream* p0, sbyte* p1, long p2);
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void ReleaseStreamBuffer(Stream* p0);
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern long ReadBufferBytes(StreamBuffer* p0, sbyte* p1, long p2);
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern long WriteBufferBytes(StreamBuffer* p0, sbyte* p1, long p2);
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void FlushBuffer(StreamBuffer* p0);
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern StateBuffer* CopyStateBuffer(StateBuffer* p0, StreamBuffer* p1, int p2);
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern Stream* CloneStreamBuffer(Stream* p0);
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void SetStreamMode(Stream* p0, int p1, [MarshalAs(UnmanagedType.U1)] bool p2);
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern long GetBufferSize(StreamBuffer* p0);
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern sbyte* GetBufferBase(StreamBuffer* p0);
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void SetBufferMode(StreamBuffer* p0, int p1);
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern long GetBufferPosition(StreamBuffer* p0);
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern sbyte* GetBufferEnd(StreamBuffer* p0);
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern sbyte* GetBufferStart(StreamBuffer* p0);
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern sbyte* GetBufferCurrent(StreamBuffer* p0);
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void SetBufferOffset(StreamBuffer* p0, int p1);
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern sbyte* GetBufferLimit(StreamBuffer* p0);
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern sbyte* GetBufferReadPointer(StreamBuffer* p0);
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern sbyte* GetBufferWritePointer(StreamBuffer* p0);
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern sbyte* GetBufferMarker(StreamBuffer* p0);
	/// <summary>
	/// ConvertMultiByteChunk and ConvertMultiByteRange have the parameter shape of a std::codecvt
	/// conversion: converter, _Mbstatet state, source begin/end/next, then destination
	/// begin/end/next. The _Mbstatet carries a partial character between calls. The two sbyte**
	/// slots report where each side stopped, so a caller resumes from them rather than starting
	/// again.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern int ConvertMultiByteChunk(MultiByteConverter* p0, _Mbstatet* p1, sbyte* p2, sbyte* p3, sbyte** p4, sbyte* p5, sbyte* p6, sbyte** p7);
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern int ConvertMultiByteRange(MultiByteConverter* p0, _Mbstatet* p1, sbyte* p2, sbyte* p3, sbyte** p4, sbyte* p5, sbyte* p6, sbyte** p7);
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void SetStreamFlags(Stream* p0, int p1, [MarshalAs(UnmanagedType.U1)] bool p2);
	/// <summary>
	/// QueryBufferPointers writes six results through pointer-to-pointer and int* parameters, so
	/// every argument after the first must point at writable storage.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void QueryBufferPointers(StreamBuffer* p0, sbyte** p1, sbyte** p2, int* p3, sbyte** p4, sbyte** p5, int* p6);
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void ResetBuffer(StreamBuffer* p0);
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void SetBufferPointers(StreamBuffer* p0, sbyte* p1, sbyte* p2, sbyte* p3);
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern StreamBuffer* GetBufferOwner(StreamBuffer* p0);
	/// <summary>
	/// ConvertMultiByteStep uses the shorter form of the conversion shape: converter, state, and
	/// one source begin, end and next slot.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern int ConvertMultiByteStep(MultiByteConverter* p0, _Mbstatet* p1, sbyte* p2, sbyte* p3, sbyte** p4);
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern locale* ImbueStreamLocale(StreamBuffer* p0, locale* p1);
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern ulong GetLocaleFacetIndex(locale.facet** p0, locale* p1);
	/// <summary>
	/// _iobuf is the C runtime's FILE structure. _get_stream_buffer_pointers hands back the
	/// addresses of its internal buffer base, current position and remaining count, so stream code
	/// can read and advance them directly. Those addresses are valid only while the file stays
	/// open.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern int _get_stream_buffer_pointers(_iobuf* p0, sbyte*** p1, sbyte*** p2, int** p3);
	/// <summary>
	/// SeekStreamPosition takes a 64-bit offset and an int origin. fgetpos and fsetpos further down
	/// save and restore a position through a long.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern int SeekStreamPosition(_iobuf* p0, long p1, int p2);
	/// <summary>
	/// fread returns the number of whole items read, not bytes. fread(buf, 4, 10, f) with 22 bytes
	/// left returns 5. fwrite below counts items the same way, so a short result means not
	/// everything was written.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern ulong fread(void* p0, ulong p1, ulong p2, _iobuf* p3);
	/// <summary>
	/// wcscmp compares UTF-16 units numerically, not by locale, and returns a negative, zero or
	/// positive int. "B" sorts before "a" because 0x42 is less than 0x61.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern int wcscmp(ushort* p0, ushort* p1);
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern int fsetpos(_iobuf* p0, long* p1);
	/// <summary>
	/// ungetc pushes one character back onto the stream. Only one pushback is guaranteed, and
	/// pushing EOF (-1) fails and returns EOF.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern int ungetc(int p0, _iobuf* p1);
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool UniStringsEqual(UniString* p0, UniString* p1);
	/// <summary>
	/// AppendEncodedChars takes a GSCharCode alongside the sbyte text to name its encoding.
	/// ConvertUniString below takes a UniString.OnConversionError value, so handling of characters
	/// that cannot be converted is chosen per call.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern UniString* AppendEncodedChars(UniString* p0, sbyte* p1, GSCharCode p2);
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern ushort* GetUniStringChars(UniString* p0, uint p1, uint p2);
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern sbyte* ConvertUniString(UniString* p0, uint p1, uint p2, UniString.OnConversionError p3);
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool UniStringStartsWithChars(UniString* p0, ushort* p1);
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern UniString* GuidToUniString(Guid* p0, UniString* p1);
	/// <summary>
	/// The ACAPI_ functions from here on are PreserveSig and return an int status. A nonzero result
	/// reaches the caller as a plain number, not an exception, so each call's result must be
	/// checked.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal extern unsafe static int ACAPI_Element_GetMemo(API_Guid* p0, API_ElementMemo* p1, ulong p2);
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal extern unsafe static int ACAPI_Element_Select(GeoPoint* p0, [MarshalAs(UnmanagedType.U1)] bool p1);
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern int ACAPI_Element_Get(API_Element* p0, uint p1);
	/// <summary>
	/// setvbuf must be called before any other operation on the stream. The int mode picks full,
	/// line or no buffering, and the ulong sets the buffer size in bytes.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern int setvbuf(_iobuf* p0, sbyte* p1, int p2, ulong p3);
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern int memcmp(void* p0, void* p1, ulong p2);
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern int fgetpos(_iobuf* p0, long* p1);
	/// <summary>
	/// FindResourceW locates a resource by module, name and type, then LoadResource and
	/// LockResource give its bytes and SizeofResource their count. Locked resource memory belongs
	/// to the module and is not freed by the caller. It stays valid until the module is unloaded.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern HRSRC__* FindResourceW(HINSTANCE__* p0, ushort* p1, ushort* p2);
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void* LoadResource(HINSTANCE__* p0, HRSRC__* p1);
	/// <summary>
	/// FindResourceExW adds a ushort language id, so the same name and type can resolve to
	/// different language versions.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern HRSRC__* FindResourceExW(HINSTANCE__* p0, ushort* p1, ushort* p2, ushort p3);
	/// <summary>
	/// wcsstr returns a pointer into the first string at the first match, or null when there is
	/// none. An empty search string matches at the very start.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern ushort* wcsstr(ushort* p0, ushort* p1);
	/// <summary>
	/// ACAPI_Automate takes a selector enum and three untyped void* arguments, as
	/// ACAPI_Environment, ACAPI_Goodies and ACAPI_Interface do below. What each pointer must
	/// reference depends on the selector value, and the type system cannot check it.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern int ACAPI_Automate(API_AutomateID p0, void* p1, void* p2, void* p3);
	/// <summary>
	/// __stdio_common_vswprintf writes formatted UTF-16 text into a buffer sized in ushort units.
	/// The _s variant declared further down treats a buffer that is too small as an
	/// invalid-parameter error.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern int __stdio_common_vswprintf(ulong p0, ushort* p1, ulong p2, ushort* p3, __crt_locale_pointers* p4, sbyte* p5);
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void* LockResource(void* p0);
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern ulong fwrite(void* p0, ulong p1, ulong p2, _iobuf* p3);
	/// <summary>
	/// _lock_file and _unlock_file must be paired on the same _iobuf. Otherwise other threads using
	/// that stream stay blocked.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void _lock_file(_iobuf* p0);
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void _unlock_file(_iobuf* p0);
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern int ACAPI_Element_Delete(GeoCell* p0);
	/// <summary>
	/// MultiByteToWideChar returns the number of UTF-16 units needed when the output size p5 is 0.
	/// A length of -1 for p3 includes the terminator, so "abc" needs 4. Sizing first and converting
	/// second avoids truncation. WideCharToMultiByte below works the same way in the other
	/// direction.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern int MultiByteToWideChar(uint p0, uint p1, sbyte* p2, int p3, ushort* p4, int p5);
	/// <summary>
	/// fgetc returns an int so that EOF (-1) stays distinct from byte 0xFF, which comes back as
	/// 255.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern int fgetc(_iobuf* p0);
	/// <summary>
	/// MessageBoxA is the narrow form: its sbyte text is read in the active code page, whereas
	/// MessageBoxW above reads UTF-16.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern int MessageBoxA(HWND__* p0, sbyte* p1, sbyte* p2, uint p3);
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern HINSTANCE__* GetModuleInstance(CAtlBaseModule* p0, int p1);
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern _iobuf* OpenStreamFile(ushort* p0, int p1, int p2);
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void RemoveFile(sbyte* p0);
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern locale._Locimp* GetLocaleImpl();
	/// <summary>
	/// AcquireLock takes a _Lockit and an int. Each acquire is released through ReleaseLock on the
	/// same _Lockit.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern _Lockit* AcquireLock(_Lockit* p0, int p1);
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void ReleaseLock(_Lockit* p0);
	/// <summary>
	/// fclose flushes and closes the stream, so the _iobuf must not be used after it returns.
	/// fflush below writes buffered output without closing.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern int fclose(_iobuf* p0);
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern int fflush(_iobuf* p0);
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern DbRecord* GetSoxNode(DbRecord* p0);
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern int abs(int p0);
	/// <summary>
	/// __stdio_common_vswprintf_s has the same argument order as __stdio_common_vswprintf above:
	/// options, buffer, count, format, locale and va_list.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern int __stdio_common_vswprintf_s(ulong p0, ushort* p1, ulong p2, ushort* p3, __crt_locale_pointers* p4, sbyte* p5);
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern int WriteStreamChar(int p0, _iobuf* p1);
	/// <summary>
	/// ACAPI_Environment follows the selector-plus-void* form described at ACAPI_Automate, with
	/// three untyped arguments.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal extern unsafe static int ACAPI_Environment(API_EnvironmentID p0, void* p1, void* p2, void* p3);
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern int CopyWideMemorySafe(ushort* p0, ulong p1, ushort* p2, ulong p3);
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern uint SizeofResource(HINSTANCE__* p0, HRSRC__* p1);
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern ushort* FindLastWideChar2(ushort* p0, ushort p1);
	/// <summary>
	/// BNFillMemory takes the destination first, an int count and the fill byte last, an order
	/// different from memset above.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void BNFillMemory(void* p0, int p1, byte p2);
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern int ACAPI_Attribute_Get(API_Attribute* p0);
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool IsIosGood(ios_base* p0);
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern int GetIosFlags(ios_base* p0);
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern long GetIosPosition(ios_base* p0);
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern long SetIosPosition(ios_base* p0, long p1);
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern uint GetUniStringLength(UniString* p0);
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern StreamBuffer* GetStreamBuffer(Stream* p0);
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern int PutBufferChar(StreamBuffer* p0, sbyte p1);
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern StreamState* GetStreamState(StreamState* p0);
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern StreamState* GetStreamFacet(Stream* p0);
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void ReleaseStreamState(StreamState* p0);
	/// <summary>
	/// ResolveEnumerationVariant and CompareEnumerationVariant both take two
	/// API_SingleEnumerationVariant pointers and return one.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern API_SingleEnumerationVariant* ResolveEnumerationVariant(API_SingleEnumerationVariant* p0, API_SingleEnumerationVariant* p1);
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern API_SingleEnumerationVariant* CompareEnumerationVariant(API_SingleEnumerationVariant* p0, API_SingleEnumerationVariant* p1);
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern sbyte IsStreamEof(Stream* p0);
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern long ReadBufferBlock(StreamBuffer* p0, sbyte* p1, long p2);
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern int ACAPI_Element_GetPropertyDefinitions(API_Guid* p0, API_PropertyDefinitionFilter p1, GeoLine* p2);
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern int ACAPI_Element_GetPropertyValue(API_Guid* p0, API_Guid* p1, API_Property* p2);
	/// <summary>
	/// GetKeyState returns a short whose high bit is set while the key is down, so a negative
	/// result means pressed. The low bit reports toggle state, so Caps Lock switched on but not
	/// held gives 1.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern short GetKeyState(int p0);
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern int ACAPI_Property_GetPropertyGroups(GeoRing* p0);
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern int FormatUniStringOutput(int p0, UniString* p1, sbyte* p2, uint p3, sbyte* p4);
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern int WideCharToMultiByte(uint p0, uint p1, ushort* p2, int p3, sbyte* p4, int p5, sbyte* p6, int* p7);
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern double ParseDouble(sbyte* p0);
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern UniString* AssignUniString(UniString* p0, UniString* p1);
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern UniString* AssignUniStringAnsi(UniString* p0, sbyte* p1);
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern UniString* ReplaceUniStringRange(UniString* p0, UniString* p1, uint p2, uint p3);
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void SetUniStringChars(UniString* p0, ushort* p1);
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool UniStringStartsWithAnsi(UniString* p0, sbyte* p1);
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool UniStringStartsWith(UniString* p0, UniString* p1);
	/// <summary>
	/// BMAllocateHandle returns a handle as sbyte**. BMKillHandle takes the handle's address
	/// (sbyte***), which lets the callee reach the caller's variable as well as the block.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern sbyte** BMAllocateHandle(int p0, uint p1, short p2);
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern int ACAPI_Element_Edit(GeoPoint* p0, API_EditPars* p1);
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern int ACAPI_Property_GetPropertyDefinitions(API_Guid* p0, GeoLine* p1);
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern sbyte* BMAllocatePtr(int p0, uint p1, short p2);
	/// <summary>
	/// ACAPI_DisposeElemMemoHdls takes the same API_ElementMemo type that ACAPI_Element_GetMemo,
	/// ACAPI_Element_GetDefaults and ACAPI_Element_Create use.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern int ACAPI_DisposeElemMemoHdls(API_ElementMemo* p0);
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void BMKillHandle(sbyte*** p0);
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal extern static bool IsHeapReady();
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern int ACAPI_Element_GetDefaults(API_Element* p0, API_ElementMemo* p1);
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern int ACAPI_Property_CreatePropertyDefinition(API_PropertyDefinition* p0);
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern int ACAPI_ElementList_ModifyPropertyValue(API_Property* p0, GeoCell* p1);
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern int ACAPI_Element_SetProperty(API_Guid* p0, API_Property* p1);
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern int ACAPI_Property_CreatePropertyGroup(API_PropertyGroup* p0);
	/// <summary>
	/// ACAPI_Element_Create takes an API_Element and an API_ElementMemo, the same two-argument
	/// shape as ACAPI_Element_GetDefaults above, so one pair of structures fits both calls.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern int ACAPI_Element_Create(API_Element* p0, API_ElementMemo* p1);
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern int ACAPI_Element_GetClassificationItemsDefault(API_ElemTypeID p0, API_ElemVariationID p1, GeoBlock* p2);
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern UniChar* AppendUniChar(UniChar* p0, ushort p1);
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern uint FindUniChar(UniString* p0, UniChar* p1);
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool CharsStartWithUniString(ushort* p0, UniString* p1);
	/// <summary>
	/// ACAPI_Element_GetElemList takes an element type and variation id, a GeoCell pointer, a uint
	/// and an API_Guid pointer.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern int ACAPI_Element_GetElemList(API_ElemTypeID p0, GeoCell* p1, uint p2, API_ElemVariationID p3, API_Guid* p4);
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern int ACAPI_Attribute_GetNum(API_AttrTypeID p0, int* p1);
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern Guid* CloneGuid(Guid* p0);
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void InitGuid(Guid* p0);
	/// <summary>
	/// _Thrd_join waits for the thread and writes its int result through p1. Each thread must be
	/// either joined or detached by _Thrd_detach exactly once, never both.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern int _Thrd_join(_Thrd_t p0, int* p1);
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal extern static int _Thrd_detach(_Thrd_t p0);
	/// <summary>
	/// sinf, atanf, cosf and tanf are the single-precision forms of the double functions above,
	/// accurate to about seven significant digits.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern float sinf(float p0);
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern float atanf(float p0);
	/// <summary>
	/// _Thrd_id returns the calling thread's id as a uint.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern uint _Thrd_id();
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern float cosf(float p0);
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal extern static void _Cnd_do_broadcast_at_thread_exit();
	/// <summary>
	/// terminate and abort do not return. abort ends the process without running exit handlers,
	/// whereas _cexit below runs exit-time cleanup and then returns without ending the process.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal extern static void terminate();
	/// <summary>
	/// fmod's result keeps the sign of the dividend: fmod(-7, 3) is -1, not 2, and fmod(x, 0) gives
	/// NaN.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern double fmod(double p0, double p1);
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal extern static void SetErrorState(int p0);
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal extern static void ClearErrorState(int p0);
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern float tanf(float p0);
	/// <summary>
	/// ACAPI_Element_Change takes two API_Element pointers, an API_ElementMemo, a ulong and a
	/// one-byte bool, and returns an int status.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern int ACAPI_Element_Change(API_Element* p0, API_Element* p1, API_ElementMemo* p2, ulong p3, [MarshalAs(UnmanagedType.U1)] bool p4);
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern int ACAPI_CallUndoableCommand(UniString* p0, UndoableCommand* p1);
	/// <summary>
	/// ACAPI_Register_Menu takes two short values, an APIMenuCodeID and a uint.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal extern static int ACAPI_Register_Menu(short p0, short p1, APIMenuCodeID p2, uint p3);
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal extern static long ACAPI_GetOwnResModule();
	/// <summary>
	/// RSGetIndString_ParamAdapter writes into the UniString at p2 and returns a one-byte bool.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool RSGetIndString_ParamAdapter(sbyte* p0, uint p1, UniString* p2, int p3, int p4, long p5, ResStringType p6);
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool GuidsMatch(Guid* p0, Guid* p1);
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern int ACAPI_Goodies(API_GoodiesID p0, void* p1, void* p2, void* p3, void* p4);
	/// <summary>
	/// atan2(y, x) uses the signs of both arguments and returns radians in [-π, π]. atan2(1, -1) is
	/// 3π/4 (about 2.356), and atan2(0, 0) is 0.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern double atan2(double p0, double p1);
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern int ACAPI_Element_GetHeader(API_Elem_Head* p0, uint p1);
	/// <summary>
	/// ACAPI_Interface takes a selector and five untyped pointers, the widest of the
	/// selector-plus-void* calls here.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern int ACAPI_Interface(API_InterfaceID p0, void* p1, void* p2, void* p3, void* p4, void* p5);
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal extern static void GSSysBeep();
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern int CHTruncate(sbyte* p0, sbyte* p1, int p2, GSCharCode p3);
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);
	/// <summary>
	/// __current_exception_context and __current_exception return per-thread slots for the
	/// exception currently being handled, so each thread sees only its own.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void** __current_exception_context();
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void** __current_exception();
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe static extern void* _getFiberPtrId();
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal extern static void _cexit();
	/// <summary>
	/// Sleep takes milliseconds, and Sleep(0) gives up the rest of the current time slice.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal extern static void Sleep(uint p0);
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal extern static void abort();
	/// <summary>
	/// __security_init_cookie sets the stack-buffer check value. Functions already running when it
	/// changes would see a different cookie on return, so it runs before them.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe extern static void __security_init_cookie();
	/// <summary>
	/// _Init_thread_lock, _Init_thread_unlock, _Init_thread_wait and _Init_thread_notify guard
	/// one-time initialisation of function-local statics across threads. A thread locks around the
	/// check, waits (with a uint timeout) while another thread initialises, and the initialising
	/// thread notifies waiters when done.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal unsafe extern static void _Init_thread_wait(uint p0);
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal extern static void _Init_thread_notify();
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal extern static void _Init_thread_unlock();
	/// <summary>
	/// _Init_thread_lock must be balanced by _Init_thread_unlock on every path out of the guarded
	/// section.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal extern static void _Init_thread_lock();
}
