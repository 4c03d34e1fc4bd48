/*
 * Module1 gathers three kinds of code that share one set of static state. The first kind is native
 * entry points and thin inline wrappers for strings, pointer vectors, linked lists, red-black
 * string sets, byte vectors and 424-byte activatable records, all driven through raw pointers and
 * fixed element sizes. The second kind is licensing-service helpers: they take a service response,
 * check its status, fill a native container, copy any failure reason into a native string, and
 * return HRESULT-style codes. Credential, proxy and time-server helpers sit beside them. The third
 * kind is module startup and teardown: a reference-counted lock object, encoded exit-function
 * tables, GC-handle roots that hold load-failure messages, and once-only domain-unload callbacks.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Threading;
using dorlavex;
using dorlavex_win32;
using dorlavex_win32.Entitlement;
using dorlavex_win32.Log;
using dorlavex_win32.SNTP;
using dorlavex_win32.services.flexnet;
using dorlavex_win32.services.sap;
using std;

internal unsafe partial class Module1
{
    /// <summary>
    /// HRESULT-style results returned by the service helpers. Every failure constant has its high
    /// bit set, so it is negative as an int, and callers test success with num &gt;= 0. HResultOk
    /// is the only zero value.
    /// </summary>
    private const int HResultOk = 0;
    private const int HResultPointer = unchecked((int)0x80004003);
    private const int HResultInvalidArg = unchecked((int)0x80070057);
    private const int HResultOutOfMemory = unchecked((int)0x8007000E);
    private const int HResultUnexpected = unchecked((int)0x8000FFFF);
    /// <summary>
    /// These three failure codes are specific to the licensing helpers. HResultBadServerResponse is
    /// returned when a response carries no data. HResultCredentialOrEntitlementIssue is returned by
    /// both search methods when the status is not DATA_FOUND. HResultLicenseIssue is returned by
    /// QueryFulfillmentIds in the same case.
    /// </summary>
    private const int HResultBadServerResponse = unchecked((int)0x9000FC13);
    private const int HResultCredentialOrEntitlementIssue = unchecked((int)0x9000FC0D);
    private const int HResultLicenseIssue = unchecked((int)0x9000FC0C);
    /// <summary>
    /// Milliseconds passed to Sleep whenever a service reports a status other than DATA_FOUND. A
    /// caller that loops on such a failure therefore waits at least half a second between attempts.
    /// </summary>
    private const uint ServiceRetryDelay = 500;

    /// <summary>
    /// The static fields below use FixedAddressValueType, which keeps each field at one address for
    /// its lifetime so native code can refer to it. uninitializeDone is swapped to 1 by
    /// DomainUnload, so the teardown body runs at most once.
    /// </summary>
    [FixedAddressValueType]
    internal static int uninitializeDone;
    /// <summary>
    /// perProcessProgress and the other b.Progress fields in this class are only written by the
    /// Reset methods below, which set them back to NotStarted.
    /// </summary>
    [FixedAddressValueType]
    internal static b.Progress perProcessProgress;
    [FixedAddressValueType]
    internal static b.Progress initializationProgress;
    /// <summary>
    /// uninitializeRegistered gates DomainUnload: while it is 0, the unload handler does nothing.
    /// ResetUninitializeRegistered returns it to 0.
    /// </summary>
    [FixedAddressValueType]
    internal static int uninitializeRegistered;
    [FixedAddressValueType]
    internal static bool entered;
    [FixedAddressValueType]
    internal static b.Progress nativeProgress;
    [FixedAddressValueType]
    internal static b.Progress perAppDomainProgress;
    /// <summary>
    /// __onexitend_app_domain is the end pointer of the per-domain exit table.
    /// _initatexit_app_domain sets it equal to the begin pointer, so the table starts empty.
    /// </summary>
    [FixedAddressValueType]
    internal static delegate*<void>* __onexitend_app_domain;
    /// <summary>
    /// lockHandle is the raw GCHandle value that GetLockHandle turns back into a handle.
    /// SetLockObject sets it to null before aqx stores the new object.
    /// </summary>
    [FixedAddressValueType]
    internal static void* lockHandle;
    /// <summary>
    /// lockRefCount counts InitializeLock calls minus UninitializeLock calls. AddLockRef resets it
    /// to 0 when it creates a new lock object, and RemoveLockRef calls aqz when it drops to 0.
    /// </summary>
    [FixedAddressValueType]
    internal static int lockRefCount;
    /// <summary>
    /// __exit_list_size_app_domain holds the capacity of the per-domain exit table in entries. It
    /// is set to 32, because 256 bytes hold 32 eight-byte function pointers.
    /// </summary>
    [FixedAddressValueType]
    internal static ulong __exit_list_size_app_domain;
    /// <summary>
    /// __onexitbegin_app_domain is the start of the per-domain exit table. It is stored as a value
    /// returned by EncodePointer, so reading it as an address needs DecodePointer first.
    /// </summary>
    [FixedAddressValueType]
    internal static delegate*<void>* __onexitbegin_app_domain;

    /// <summary>
    /// DecodePointer reverses EncodePointer. Any pointer read from the exit-table fields, which
    /// hold encoded values, must pass through it before use.
    /// </summary>
    [DllImport("KERNEL32.dll", EntryPoint = "DecodePointer")]
    [SuppressUnmanagedCodeSecurity]
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    [SecurityCritical]
    public static extern void* DecodePointer(void* _Ptr);

    /// <summary>
    /// EncodePointer is used by both _initatexit methods, so the exit-table addresses kept in
    /// static fields are never stored as plain pointers.
    /// </summary>
    [DllImport("KERNEL32.dll", EntryPoint = "EncodePointer")]
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    [SuppressUnmanagedCodeSecurity]
    [SecurityCritical]
    public static extern void* EncodePointer(void* _Ptr);

    /// <summary>
    /// The ios_base queries report a stream's good state, format flags and field width. The second
    /// IosBaseWidth overload takes a new width.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool IosBaseGood(ios_base* p0);

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int IosBaseFlags(ios_base* p0);

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern long IosBaseWidth(ios_base* p0);

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern long IosBaseWidth(ios_base* p0, long p1);

    /// <summary>
    /// Externs without DllImport carry MethodImplOptions.Unmanaged, which marks their bodies as
    /// native code inside this image rather than imports from another library.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern sbyte* GuardValue(trusted_string.guard* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool TrustedStringIsEmpty(trusted_string* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern dorlavexLoggerComponent.SyncObject* SyncObjectCtor(dorlavexLoggerComponent.SyncObject* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void SyncObjectDtor(dorlavexLoggerComponent.SyncObject* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SearchFuncInvoke(SearchFuncObject* p0, dorlavexLoggerComponent* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern ak* FormatMessageString(ak* p0, sbyte* p1, trusted_string* p2, sbyte* p3, sbyte* p4, sbyte* p5);

    /// <summary>
    /// The stream, streambuf and ios entry points construct, query and destroy native output
    /// streams. The Setp and Setg overloads set the put and get areas of a stream buffer from
    /// begin, current and end pointers.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern at* OstreamCtor(at* p0, int p1);

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void OstreamDtor(at* p0);

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void StreambufDtor(au* p0);

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void IosDtor(av* p0);

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern at* OstreamInit(at* p0, au* p1, [MarshalAs(UnmanagedType.U1)] bool p2, int p3);

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void StreambufSetp(au* p0, sbyte* p1, sbyte* p2, sbyte* p3);

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void StreambufSetp(au* p0, sbyte* p1, sbyte* p2);

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern sbyte* StreambufEback(au* p0);

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void StreambufSetg(au* p0, sbyte* p1, sbyte* p2, sbyte* p3);

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern sbyte* StreambufGptr(au* p0);

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern sbyte* StreambufEgptr(au* p0);

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern sbyte* StreambufPbase(au* p0);

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern sbyte* StreambufPptr(au* p0);

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern sbyte* StreambufEpptr(au* p0);

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern av* IosCtor(av* p0);

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern sbyte IosFill(av* p0);

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern au* IosRdbuf(av* p0);

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void IosSetstate(av* p0, int p1, [MarshalAs(UnmanagedType.U1)] bool p2);

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern at* OstreamDefaultCtor(at* p0);

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void OstreamVbaseDtor(at* p0);

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern au* StreambufCtor(au* p0);

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern at* IosTie(av* p0);

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int StreambufSputc(au* p0, sbyte p1);

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern long StreambufSputn(au* p0, sbyte* p1, long p2);

    /// <summary>
    /// _splitpath_s splits a path into drive, directory, file name and extension. Each output
    /// buffer pointer is followed by its capacity.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int _splitpath_s(sbyte* p0, sbyte* p1, ulong p2, sbyte* p3, ulong p4, sbyte* p5, ulong p6, sbyte* p7, ulong p8);

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void _invalid_parameter_noinfo_noreturn();

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void* memset(void* p0, int p1, ulong p2);

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern uint GetCurrentProcessId();

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int __CxxQueryExceptionSize();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern trusted_string* TrustedStringCtor(trusted_string* p0, sbyte* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void TrustedStringDtor(trusted_string* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern trusted_string.guard* GuardCtor(trusted_string.guard* p0, trusted_string* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void GuardDtor(trusted_string.guard* p0);

    /// <summary>
    /// _time64 returns seconds since the epoch and also stores them through its argument when that
    /// argument is not null. GetTime and DiffTime wrap it and _difftime64.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern long _time64(long* p0);

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void* memchr(void* p0, int p1, ulong p2);

    /// <summary>
    /// These exception-runtime entry points throw, filter, register and unregister native exception
    /// objects.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void _CxxThrowException(void* p0, _s__ThrowInfo* p1);

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int memcmp(void* p0, void* p1, ulong p2);

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int __CxxDetectRethrow(void* p0);

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void __CxxUnregisterExceptionObject(void* p0, int p1);

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern ulong strlen(sbyte* p0);

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int __CxxExceptionFilter(void* p0, void* p1, int p2, void* p3);

    /// <summary>
    /// The two delete overloads free native memory; the sized one also receives the byte count.
    /// StringScalarDeletingDtor and ActivatableScalarDeletingDtor call the sized form with 32 and
    /// 424 bytes.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void delete(void* p0, ulong p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void delete(void* p0);

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void __std_exception_copy(__std_exception_data* p0, __std_exception_data* p1);

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ThrowLengthError(sbyte* p0);

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ThrowOutOfRange(sbyte* p0);

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ThrowBadAlloc();

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool UncaughtException();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void* @new(ulong p0);

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int __CxxRegisterExceptionObject(void* p0, void* p1);

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void* memcpy(void* p0, void* p1, ulong p2);

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void* memmove(void* p0, void* p1, ulong p2);

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern double _difftime64(long p0, long p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ReleaseMemory(void* p0, ulong p1);

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void __std_exception_destroy(__std_exception_data* p0);

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern uint GetModuleFileNameA(HINSTANCE__* p0, sbyte* p1, uint p2);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern long GetTimestamp();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern activatable_t* ActivatableCtor(activatable_t* p0);

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void StringstreamDtor(ar* p0);

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern ar* StringstreamCtor(ar* p0, au* p1, int p2);

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern sbyte* strchr(sbyte* p0, int p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern ak* TrustedStringToString(trusted_string* p0, ak* p1);

    /// <summary>
    /// GetLoggerComponent returns a logger component for two strings and a number. LogInfo,
    /// LogWarning and LogError write through such a component; LogError also takes a string object
    /// and an integer.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern dorlavexLoggerComponent* GetLoggerComponent(ak* p0, ak* p1, long p2);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void LogInfo(dorlavexLoggerComponent* p0, trusted_string* p1, sbyte* p2, sbyte* p3, sbyte* p4);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void LogWarning(dorlavexLoggerComponent* p0, trusted_string* p1, sbyte* p2, sbyte* p3, sbyte* p4);

    /// <summary>
    /// OfflineFileRead and OfflineFileReadBytes each come in two overloads that differ by one
    /// leading string argument. The byte form fills a dt byte vector instead of a raw buffer with a
    /// length.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int OfflineFileRead(OfflineFile* p0, sbyte* p1, sbyte* p2, void* p3, uint p4);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int OfflineFileRead(OfflineFile* p0, sbyte* p1, void* p2, uint p3);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int OfflineFileReadBytes(OfflineFile* p0, sbyte* p1, sbyte* p2, dt* p3);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int OfflineFileReadBytes(OfflineFile* p0, sbyte* p1, dt* p2);

    /// <summary>
    /// Sleep blocks the calling thread for the given milliseconds. The service helpers call it with
    /// ServiceRetryDelay.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void Sleep(uint p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int CompareValues(int* p0, int* p1);

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int strcat_s(sbyte* p0, ulong p1, sbyte* p2);

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern sbyte* strstr(sbyte* p0, sbyte* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void LogError(dorlavexLoggerComponent* p0, trusted_string* p1, ak* p2, int p3, sbyte* p4, sbyte* p5, sbyte* p6);

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int strcpy_s(sbyte* p0, ulong p1, sbyte* p2);

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void* malloc(ulong p0);

    /// <summary>
    /// These Win32 queries read the computer name, check and condition the OS version, and read
    /// system metrics, system information and module handles. SetLocalTime writes the local clock.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int GetComputerNameExA(_COMPUTER_NAME_FORMAT p0, sbyte* p1, uint* p2);

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int VerifyVersionInfoW(_OSVERSIONINFOEXW* p0, uint p1, ulong p2);

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern ulong VerSetConditionMask(ulong p0, uint p1, byte p2);

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void free(void* p0);

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int GetSystemMetrics(int p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern trusted_string* TrustedStringAssign(trusted_string* p0, sbyte* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void* AllocateMemory(ulong p0);

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void GetSystemInfo(_SYSTEM_INFO* p0);

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int GetVersionExA(_OSVERSIONINFOA* p0);

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern HINSTANCE__* GetModuleHandleA(sbyte* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ReleaseMemory(void* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void BuildPath(sbyte* p0, ak* p1, ak* p2);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void DuplicateString(sbyte** p0, sbyte* p1);

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int SetLocalTime(_SYSTEMTIME* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void* _getFiberPtrId();

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void _cexit();

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void abort();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void __security_init_cookie();

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void terminate();

    /// <summary>
    /// DiffTime returns _Time1 minus _Time2 in seconds as a double. For example, DiffTime(130, 100)
    /// gives 30.0.
    /// </summary>
    internal static double DiffTime(long _Time1, long _Time2) => _difftime64(_Time1, _Time2);

    internal static long GetTime(long* _Time) => _time64(_Time);

    /// <summary>
    /// Placement form of new: it performs no allocation and returns _Where unchanged. The
    /// *ConstructAt helpers below use it to build a value in storage that has already been
    /// allocated.
    /// </summary>
    internal static void* @new(ulong _Size, void* _Where) => _Where;

    /// <summary>
    /// A zero _Count skips memcmp and reports equality, so comparing empty ranges never
    /// dereferences either pointer.
    /// </summary>
    internal static int CharCompare(sbyte* _First1, sbyte* _First2, ulong _Count) => (_Count != 0) ? memcmp(_First1, _First2, _Count) : 0;

    /// <summary>
    /// An empty string, one whose first byte is 0, gives 0 without calling strlen. Otherwise the
    /// result excludes the terminator.
    /// </summary>
    internal static ulong CharLength(sbyte* _First) => (*_First != 0) ? strlen(_First) : 0;

    /// <summary>
    /// CharCopy uses memcpy, which must not see overlapping ranges. CharMove uses memmove and is
    /// the one to use when source and destination may overlap, as in StringAssignRvalue. Both
    /// return _First1 unchanged when _Count is 0.
    /// </summary>
    internal static sbyte* CharCopy(sbyte* _First1, sbyte* _First2, ulong _Count) => (_Count != 0) ? ((sbyte*)memcpy(_First1, _First2, _Count)) : _First1;

    internal static sbyte* CharMove(sbyte* _First1, sbyte* _First2, ulong _Count) => (_Count != 0) ? ((sbyte*)memmove(_First1, _First2, _Count)) : _First1;

    internal static void CharAssign(sbyte* _Left, sbyte* _Right)
    {
        *_Left = *_Right;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IntEquals(int* _Left, int* _Right) => *_Left == *_Right;

    /// <summary>
    /// EofValue returns the end-of-file marker used by the character traits, -1, which lies outside
    /// every sbyte value.
    /// </summary>
    internal static int EofValue() => -1;

    /// <summary>
    /// OrphanAll and AdoptIterator have empty bodies. Every iterator constructor that calls
    /// AdoptIterator, and every clear or tidy that orphans, records nothing and has no side effect.
    /// </summary>
    internal static void OrphanAll(_Container_base0* A_0)
    {
    }

    internal static void AdoptIterator(_Iterator_base0* A_0, void* A_1)
    {
    }

    /// <summary>
    /// BadCastDtor passes the object, viewed as its exception base, to th.
    /// </summary>
    internal static void BadCastDtor(bad_cast* e)
    {
        th((exception*)e);
    }

    /// <summary>
    /// WriteWarning reads the first 8 bytes of the guard as a long and passes them, with the
    /// message and the extra-newline flag, to ug.
    /// </summary>
    internal static void WriteWarning(EventViewerLogWarningGuard.guard* e, sbyte* msg, [MarshalAs(UnmanagedType.U1)] bool extraEndl)
    {
        ug(*(long*)e, msg, extraEndl);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool LoggerIteratorNotEquals(an* e, an* _Right) => !LoggerIteratorEquals(e, _Right);

    /// <summary>
    /// Logger-vector iterators hold one pointer into the element array. Two iterators are equal
    /// when those stored addresses match; the compatibility check before the comparison is empty.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool LoggerIteratorEquals(an* e, an* _Right)
    {
        LoggerIteratorCompat(e, _Right);
        return *(long*)e == *(long*)_Right;
    }

    /// <summary>
    /// Incrementing moves the stored pointer forward by one element of 8 bytes (see
    /// LoggerConstIteratorIncrement) and returns the same iterator.
    /// </summary>
    internal static af* LoggerIteratorIncrement(af* e)
    {
        LoggerConstIteratorIncrement((an*)e);
        return e;
    }

    internal static dorlavexLoggerComponent** LoggerIteratorDeref(af* e) => LoggerConstIteratorDeref((an*)e);

    internal static af* LoggerIteratorCtor(af* e)
    {
        LoggerConstIteratorCtor((an*)e);
        return e;
    }

    /// <summary>
    /// Clear destroys the elements, which is a no-op for raw pointers, and sets the last pointer
    /// back to the first. Size becomes 0, but the allocation and capacity stay, so later pushes
    /// reuse the same storage.
    /// </summary>
    internal static void LoggerVectorClear(ao* e)
    {
        LoggerVectorOrphanAll((ba*)e);
        LoggerVectorDestroy(e, *LoggerVectorMyFirstRef((ba*)e), *(dorlavexLoggerComponent***)ayd((ba*)e));
        *(dorlavexLoggerComponent***)ayd((ba*)e) = *LoggerVectorMyFirstRef((ba*)e);
    }

    /// <summary>
    /// Element count is the byte distance from first to last shifted right by 3, since each element
    /// is an 8-byte pointer. For example, first 0x1000 and last 0x1018 give 24 &gt;&gt; 3 = 3.
    /// </summary>
    internal static ulong LoggerVectorSize(ao* e) => (ulong)((*(long*)wi((ba*)e) - *(long*)LoggerVectorMyFirst((ba*)e)) >> 3);

    /// <summary>
    /// The end iterator is built from the vector's last pointer. Dereferencing it is invalid, and
    /// comparing it with the begin iterator tells whether the vector is empty.
    /// </summary>
    internal static af* LoggerVectorEnd(ao* e, af* s)
    {
        LoggerIteratorCtor(s, *(dorlavexLoggerComponent***)ayd((ba*)e), (_Container_base0*)LoggerVectorData((ba*)e));
        return s;
    }

    internal static af* LoggerVectorBegin(ao* e, af* s)
    {
        LoggerIteratorCtor(s, *LoggerVectorMyFirstRef((ba*)e), (_Container_base0*)LoggerVectorData((ba*)e));
        return s;
    }

    /// <summary>
    /// Destruction delegates to LoggerVectorTidy, which frees the array only if one was allocated.
    /// </summary>
    internal static void LoggerVectorDtor(ao* e)
    {
        LoggerVectorTidy(e);
    }

    internal static ao* LoggerVectorCtor(ao* e)
    {
        LoggerVectorValCtor((ba*)e);
        return e;
    }

    /// <summary>
    /// List size is read from a stored count through wp; it is not found by walking the nodes.
    /// </summary>
    internal static ulong LogListSize(ap* e) => (ulong)*(long*)wp((be*)e);

    internal static ap* LogListCtor(ap* e)
    {
        LogListBaseCtor((aw*)e);
        return e;
    }

    /// <summary>
    /// Lexicographic comparison of two strings, using each string's own length rather than a
    /// terminator. This means embedded zero bytes take part in the comparison. The result is
    /// negative, zero or positive.
    /// </summary>
    internal static int StringCompare(ak* e, ak* _Right) => TraitsCompare(StringMyPtr((ax*)e), (ulong)*(long*)xh((ax*)e), StringMyPtr((ax*)_Right), (ulong)*(long*)xh((ax*)_Right));

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool StringEmpty(ak* e) => *(long*)xh((ax*)e) == 0;

    internal static ulong StringSize(ak* e) => (ulong)*(long*)xh((ax*)e);

    internal static sbyte* StringCStr(ak* e) => StringMyPtr((ax*)e);

    internal static void StringClear(ak* e)
    {
        xp(e, 0);
    }

    /// <summary>
    /// Assigning from a C string measures it with CharLength first, so a string with a zero first
    /// byte assigns an empty value.
    /// </summary>
    internal static ak* StringAssign(ak* e, sbyte* _Ptr) => vp(e, _Ptr, CharLength(_Ptr));

    /// <summary>
    /// Assigning from another string copies the whole source from offset 0 through vp.
    /// </summary>
    internal static ak* StringAssign(ak* e, ak* _Right) => vp(e, _Right, 0, ic);

    internal static ak* StringSet(ak* e, sbyte* _Ptr) => StringAssignPtr(e, _Ptr);

    /// <summary>
    /// The list destructor calls LogListTidy, which frees only the head sentinel. Any element nodes
    /// have to be removed first, for example through LogListClear.
    /// </summary>
    internal static void LogListDtor(aw* e)
    {
        LogListTidy((be*)e);
    }

    /// <summary>
    /// String destruction passes through the value, pair and box layers down to StringBufferDtor,
    /// whose body is empty. Any heap buffer must therefore be released elsewhere, as
    /// StringScalarDeletingDtor does through vr.
    /// </summary>
    internal static void StringValDtor(ax* e)
    {
        StringPairDtor((ay*)e);
    }

    internal static void StringPairDtor(ay* e)
    {
        StringBoxDtor((az*)e);
    }

    internal static void StringBoxDtor(az* e)
    {
        StringBufferDtor((az._Bxty*)e);
    }

    internal static void LoggerIteratorCompat(an* e, an* A_0)
    {
    }

    /// <summary>
    /// Advances the stored pointer by 8 bytes, which is one dorlavexLoggerComponent* slot.
    /// </summary>
    internal static an* LoggerConstIteratorIncrement(an* e)
    {
        *(long*)e += 8;
        return e;
    }

    internal static dorlavexLoggerComponent** LoggerConstIteratorDeref(an* e) => *(dorlavexLoggerComponent***)e;

    /// <summary>
    /// The default iterator holds a null pointer. It compares equal only to other null iterators
    /// and must not be dereferenced.
    /// </summary>
    internal static an* LoggerConstIteratorCtor(an* e)
    {
        *(long*)e = 0;
        return e;
    }

    internal static af* LoggerIteratorCtor(af* e, dorlavexLoggerComponent** _Parg, _Container_base0* _Pvector)
    {
        LoggerConstIteratorCtor((an*)e, _Parg, _Pvector);
        return e;
    }

    /// <summary>
    /// The vector's first, last and end-of-storage pointers and its allocator share the start
    /// address of the vector object; the pair accessors below are all casts of e. This works
    /// because the allocator holds no state and occupies no bytes of its own.
    /// </summary>
    internal static dorlavexLoggerComponent*** LoggerVectorMyFirst(ba* e) => (dorlavexLoggerComponent***)LoggerVectorPairFirstRef(e);

    internal static dorlavexLoggerComponent*** LoggerVectorMyFirstRef(ba* e) => (dorlavexLoggerComponent***)LoggerVectorData(e);

    internal static bb* LoggerVectorData(ba* e) => LoggerVectorPairFirst((bi*)e);

    internal static bc* LoggerVectorAllocator(ba* e) => LoggerVectorPairSecond((bi*)e);

    internal static void LoggerVectorOrphanAll(ba* e)
    {
        OrphanAll((_Container_base0*)LoggerVectorData(e));
    }

    /// <summary>
    /// Builds the vector with a default allocator and calls aca on the pointer triple. The
    /// zero-arguments tag selects the pair constructor that takes no allocator argument.
    /// </summary>
    internal static ba* LoggerVectorValCtor(ba* e)
    {
        _Zero_then_variadic_args_t a = default(_Zero_then_variadic_args_t);
        LoggerVectorPairCtor((bi*)e, a);
        return e;
    }

    internal static am** LogListIteratorValue(bd* e) => LogListUncheckedValue((ac*)e);

    /// <summary>
    /// Frees the head sentinel node of the list. Afterwards the list has no valid head, so
    /// LogListTidy must be the last operation on it.
    /// </summary>
    internal static void LogListTidy(be* e)
    {
        LogListFreeHead(e, *LogListMyHead(e));
    }

    internal static aw* LogListBaseCtor(aw* e)
    {
        LogListValCtor((be*)e);
        return e;
    }

    internal static void LoggerVectorOrphanRange(ao* A_0, dorlavexLoggerComponent** A_1, dorlavexLoggerComponent** A_2)
    {
    }

    /// <summary>
    /// Tidy runs only when an array exists, that is, when the first pointer is non-null. It
    /// destroys the elements, returns (end-of-storage minus first) &gt;&gt; 3 slots to the
    /// allocator, and then zeroes all three pointers, so a second call does nothing.
    /// </summary>
    internal static void LoggerVectorTidy(ao* e)
    {
        if (*(long*)LoggerVectorMyFirstRef((ba*)e) != 0)
        {
            LoggerVectorOrphanAll((ba*)e);
            LoggerVectorDestroy(e, *LoggerVectorMyFirstRef((ba*)e), *(dorlavexLoggerComponent***)ayd((ba*)e));
            LoggerAllocatorDeallocate(LoggerVectorAllocator((ba*)e), *LoggerVectorMyFirstRef((ba*)e), (ulong)((*(long*)wh((ba*)e) - *(long*)LoggerVectorMyFirstRef((ba*)e)) >> 3));
            *(long*)LoggerVectorMyFirstRef((ba*)e) = 0;
            *(long*)ayd((ba*)e) = 0;
            *(long*)wh((ba*)e) = 0;
        }
    }

    /// <summary>
    /// Reserve grows only when unused capacity is below _Count. If max size minus current size
    /// cannot take _Count more, it calls yn before growing. The new capacity comes from
    /// LoggerVectorCalculateGrowth(size + _Count). For example, with size 4, capacity 4 and a
    /// request for 1, growth gives 4 + 2 = 6.
    /// </summary>
    internal static void LoggerVectorReserve(ao* e, ulong _Count)
    {
        if (LoggerVectorUnusedCapacity(e) < _Count)
        {
            if (LoggerVectorMaxSize(e) - LoggerVectorSize(e) < _Count)
            {
                yn(e);
            }
            yo(e, LoggerVectorCalculateGrowth(e, LoggerVectorSize(e) + _Count));
        }
    }

    /// <summary>
    /// True when _Ptr lies in the half-open range [first, last) of the live elements. A pointer to
    /// unused capacity past last gives false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool LoggerVectorInside(ao* e, dorlavexLoggerComponent** _Ptr) => _Ptr < UnfancyLoggerPtr(*(dorlavexLoggerComponent***)wi((ba*)e)) && UnfancyLoggerPtr(*LoggerVectorMyFirst((ba*)e)) <= _Ptr;

    internal static void LoggerVectorDestroy(ao* e, dorlavexLoggerComponent** _First, dorlavexLoggerComponent** _Last)
    {
        LoggerDestroyRange(_First, _Last, LoggerVectorAllocator((ba*)e));
    }

    /// <summary>
    /// Clearing the list is done entirely by ys.
    /// </summary>
    internal static void LogListClear(ap* e)
    {
        ys(e);
    }

    /// <summary>
    /// The list is circular around its head sentinel. End is the head itself and begin is
    /// head-&gt;next, so an empty list gives begin equal to end.
    /// </summary>
    internal static bf* LogListEnd(ap* e, bf* s)
    {
        LogListIteratorCtor(s, *LogListMyHead((be*)e), LogListDataRef((be*)e));
        return s;
    }

    internal static bd* LogListBegin(ap* e, bd* s)
    {
        LogListConstIteratorCtor(s, *LogNodeNext(*LogListMyHead((be*)e)), LogListDataRef((be*)e));
        return s;
    }

    internal static void StringBufferDtor(az._Bxty* e)
    {
    }

    internal static az* StringData(ax* e) => StringPairBox((ay*)e);

    internal static bg* StringAllocator(ax* e) => StringPairAllocator((ay*)e);

    internal static bg* StringAllocatorRef(ax* e) => StringPairAllocatorRef((ay*)e);

    internal static void StringCopyAllocator(ax* e, bg* _Al)
    {
        PocmaCharAllocator(StringAllocatorRef(e), _Al);
    }

    internal static ax* StringValCtor(ax* e)
    {
        _Zero_then_variadic_args_t a = default(_Zero_then_variadic_args_t);
        StringPairCtor((ay*)e, a);
        return e;
    }

    internal static sbyte* StringMyPtr(ax* e) => ayi(StringBox(e));

    internal static sbyte* StringMyPtrConst(ax* e) => xf(StringData(e));

    /// <summary>
    /// When _Built is true and capacity is at least 16, the string is in heap mode. In that case
    /// the method saves the heap pointer, copies _Newsize characters from it back into the inline
    /// buffer, and frees capacity + 1 bytes. It then always marks capacity 15, which is
    /// small-buffer mode, and truncates to _Newsize. For example, capacity 31 and _Newsize 5 copy 5
    /// characters and free 32 bytes. Callers must keep _Newsize at or below 15.
    /// </summary>
    internal static void StringTidyDeallocate(ak* e, [MarshalAs(UnmanagedType.U1)] bool _Built, ulong _Newsize)
    {
        if (_Built && 16 <= (ulong)*(long*)zd((ax*)e))
        {
            sbyte* ptr = *(sbyte**)StringBuffer((ax*)e);
            CharPtrDestroy(StringAllocatorRef((ax*)e), AddressOfCharPtr((sbyte**)StringBuffer((ax*)e)));
            if ((ulong)0 < _Newsize)
            {
                CharCopy((sbyte*)StringBuffer((ax*)e), UnfancyCharPtr(ptr), _Newsize);
            }
            StringAllocatorDeallocate(StringAllocatorRef((ax*)e), ptr, (ulong)(*(long*)zd((ax*)e) + 1));
        }
        *(long*)zd((ax*)e) = 15;
        xp(e, _Newsize);
    }

    /// <summary>
    /// Grow checks max size first (zg handles overflow). If capacity is below _Newsize it
    /// reallocates through zi, keeping the old size. If _Trim is set and _Newsize is below 16, it
    /// shrinks into the inline buffer, keeping min(_Newsize, size) characters. If _Newsize is 0, it
    /// just empties the string. The return value tells the caller whether there is room to write.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool StringGrow(ak* e, ulong _Newsize, [MarshalAs(UnmanagedType.U1)] bool _Trim)
    {
        if (StringMaxSize(e) < _Newsize)
        {
            zg(e);
        }
        if ((ulong)(*(long*)zd((ax*)e)) < _Newsize)
        {
            zi(e, _Newsize, (ulong)(*(long*)ayj((ax*)e)));
        }
        else if (_Trim && _Newsize < 16)
        {
            ulong num = ((_Newsize < (ulong)(*(long*)ayj((ax*)e))) ? _Newsize : ((ulong)(*(long*)ayj((ax*)e))));
            StringTidyDeallocate(e, true, num);
        }
        else if (_Newsize == 0)
        {
            xp(e, 0);
        }
        if (!(_Newsize > 0))
        {
            return false;
        }
        return true;
    }

    /// <summary>
    /// Compares the common prefix with memcmp and returns its result if nonzero. Otherwise the
    /// shorter string orders first. For example, "abc" against "abcd" has an equal 3-byte prefix,
    /// then 3 &lt; 4 returns -1; "abc" against "abc" returns 0.
    /// </summary>
    internal static int TraitsCompare(sbyte* _Left, ulong _Left_size, sbyte* _Right, ulong _Right_size)
    {
        ulong count = ((_Left_size < _Right_size) ? _Left_size : _Right_size);
        int num2 = CharCompare(_Left, _Right, count);
        if (num2 != 0)
        {
            return num2;
        }
        if (_Left_size < _Right_size)
        {
            return -1;
        }
        if (_Left_size > _Right_size)
        {
            return 1;
        }
        return 0;
    }

    /// <summary>
    /// The begin iterator points at the first character of the string's current storage, inline or
    /// heap. Any reallocation makes it invalid.
    /// </summary>
    internal static ae* StringBegin(ak* e, ae* s)
    {
        az* ptr = StringData((ax*)e);
        StringIteratorCtor(s, StringUnfancy(StringAllocatorRef((ax*)e), xf(ptr)), (_Container_base0*)ptr);
        return s;
    }

    /// <summary>
    /// StringAssignPtr measures the C string with CharLength and hands pointer and length to xt.
    /// </summary>
    internal static ak* StringAssignPtr(ak* e, sbyte* _Ptr) => xt(e, _Ptr, CharLength(_Ptr));

    /// <summary>
    /// When the source is small (capacity below 16), its inline bytes, size + 1 including the
    /// terminator, are moved across. Otherwise the heap pointer is taken over and the source
    /// pointer is zeroed, so the buffer has a single owner. Size and capacity are then copied, and
    /// the source is reset to an empty small string with _Built false, which frees nothing.
    /// </summary>
    internal static void StringAssignRvalue(ak* e, ak* _Right)
    {
        if ((ulong)(*(long*)zd((ax*)_Right)) < 16)
        {
            CharMove((sbyte*)StringBuffer((ax*)e), (sbyte*)StringBuffer((ax*)_Right), (ulong)(*(long*)ayj((ax*)_Right) + 1));
        }
        else
        {
            CharPtrConstruct(StringAllocatorRef((ax*)e), AddressOfCharPtr((sbyte**)StringBuffer((ax*)e)), (sbyte**)StringBuffer((ax*)_Right));
            *(long*)StringBuffer((ax*)_Right) = 0;
        }
        *(long*)ayj((ax*)e) = *(long*)ayj((ax*)_Right);
        *(long*)zd((ax*)e) = *(long*)zd((ax*)_Right);
        StringTidyDeallocate(_Right, false, 0);
    }

    /// <summary>
    /// Character storage is allocated by tu, with an element size of 1 and _Count elements.
    /// CharDeallocate passes the same element size to tv, so the two must be used as a pair.
    /// </summary>
    internal static sbyte* CharAllocate(bh* e, ulong _Count) => (sbyte*)tu(_Count, 1, true);

    internal static void CharDeallocate(bh* e, sbyte* _Ptr, ulong _Count)
    {
        tv(_Ptr, _Count, 1);
    }

    /// <summary>
    /// Both halves of the compressed pair are views of the same address, e, because the allocator
    /// is stateless.
    /// </summary>
    internal static bb* LoggerVectorPairFirst(bi* e) => (bb*)e;

    internal static bc* LoggerVectorPairSecond(bi* e) => (bc*)e;

    internal static an* LoggerConstIteratorCtor(an* e, dorlavexLoggerComponent** _Parg, _Container_base0* _Pvector)
    {
        *(dorlavexLoggerComponent***)e = _Parg;
        AdoptIterator((_Iterator_base0*)e, _Pvector);
        return e;
    }

    /// <summary>
    /// Returns _Count pointer slots (8 bytes each) to tv. The count must equal the one used when
    /// allocating, which LoggerVectorTidy derives from the capacity.
    /// </summary>
    internal static void LoggerAllocatorDeallocate(bc* e, dorlavexLoggerComponent** _Ptr, ulong _Count)
    {
        LoggerPointerDeallocate((bn*)e, _Ptr, _Count);
    }

    internal static bb* LoggerVectorPairFirstRef(ba* e) => LoggerVectorPairFirstConst((bi*)e);

    internal static bf* LogListIteratorCtor(bf* e, bj* _Pnode, bk* _Plist)
    {
        LogListIteratorBaseCtor((ad*)e, _Pnode, _Plist);
        return e;
    }

    internal static bd* LogListConstIteratorCtor(bd* e, bj* _Pnode, bk* _Plist)
    {
        LogListConstIteratorBaseCtor((ac*)e, _Pnode, _Plist);
        return e;
    }

    /// <summary>
    /// The value of a list node comes from zw applied to the node pointer the iterator holds.
    /// </summary>
    internal static am** LogListUncheckedValue(ac* e) => zw(*(bj**)e);

    internal static bj** LogListMyHead(be* e) => (bj**)LogListDataRef(e);

    internal static bk* LogListData(be* e) => LogListPairFirst((bl*)e);

    internal static bk* LogListDataRef(be* e) => LogListPairFirstRef((bl*)e);

    /// <summary>
    /// Destroys the head node's next and prev links, which are no-ops for raw pointers, and frees
    /// the node. No value is destroyed, because the head sentinel holds none.
    /// </summary>
    internal static void LogListFreeHead(be* e, bj* _Pnode)
    {
        NodePtrDestroy(LogListNodeAllocator(e), AddressOfNodePtr(LogNodeNext(_Pnode)));
        NodePtrDestroy(LogListNodeAllocator(e), AddressOfNodePtr(LogNodePrev(_Pnode)));
        LogNodeDeallocate(LogListNodeAllocator(e), _Pnode, 1);
    }

    /// <summary>
    /// After the pair is constructed, the head sentinel is bought through LogListBuyHead and
    /// stored, so a new list is never without a head.
    /// </summary>
    internal static be* LogListValCtor(be* e)
    {
        _Zero_then_variadic_args_t a = default(_Zero_then_variadic_args_t);
        LogListPairCtor((bl*)e, a);
        *LogListMyHead(e) = LogListBuyHead(e);
        return e;
    }

    internal static bj** LogNodeNext(bj* _Pnode) => LogNodeNextRef(_Pnode);

    /// <summary>
    /// Like LogListFreeHead, but it also destroys the node's stored value before freeing the
    /// 24-byte node. It does not unlink the node, so the caller must first detach it from its
    /// neighbours.
    /// </summary>
    internal static void LogListFreeNode(aw* e, bj* _Pnode)
    {
        NodePtrDestroy(LogListNodeAllocator((be*)e), AddressOfNodePtr(LogNodeNext(_Pnode)));
        NodePtrDestroy(LogListNodeAllocator((be*)e), AddressOfNodePtr(LogNodePrev(_Pnode)));
        NodeValueDestroy(LogListNodeAllocator((be*)e), AddressOfNodeValue(LogNodeValue(_Pnode)));
        LogNodeDeallocate(LogListNodeAllocator((be*)e), _Pnode, 1);
    }

    /// <summary>
    /// Growth is 1.5 times the current capacity unless that would pass max size, in which case the
    /// candidate becomes 0. The requested _Count wins whenever it is larger. For example, capacity
    /// 10 and request 11 give 15; capacity 10 and request 20 give 20.
    /// </summary>
    internal static ulong LoggerVectorCalculateGrowth(ao* e, ulong _Count)
    {
        ulong num = LoggerVectorCapacity(e);
        ulong num2 = ((LoggerVectorMaxSize(e) - num / 2 < num) ? ((ulong)0) : (num + num / 2));
        if (num2 < _Count)
        {
            num2 = _Count;
        }
        return num2;
    }

    /// <summary>
    /// Max size comes from the allocator, which caps the count so that count * 8 cannot overflow a
    /// ulong.
    /// </summary>
    internal static ulong LoggerVectorMaxSize(ao* e)
    {
        _Nil a = default(_Nil);
        ulong result = LoggerAllocatorMaxSize(LoggerVectorAllocatorRef((ba*)e), a);
        return result;
    }

    /// <summary>
    /// Free slots are the distance from last to end-of-storage in 8-byte units.
    /// </summary>
    internal static ulong LoggerVectorUnusedCapacity(ao* e) => (ulong)((*(long*)ayc((ba*)e) - *(long*)wi((ba*)e)) >> 3);

    internal static az* StringPairBox(ay* e) => (az*)e;

    internal static bg* StringPairAllocator(ay* e) => (bg*)e;

    internal static bg* StringPairAllocatorRef(ay* e) => (bg*)e;

    internal static ae* StringIteratorCtor(ae* e, sbyte* _Parg, _Container_base0* _Pstring)
    {
        StringConstIteratorCtor((ag*)e, _Parg, _Pstring);
        return e;
    }

    internal static bh* CharAllocatorCopyCtor(bh* e, bh* _Al)
    {
        CharAllocatorCtor(e, _Al);
        return e;
    }

    internal static void StringAllocatorDeallocate(bg* e, sbyte* _Ptr, ulong _Count)
    {
        CharDeallocate((bh*)e, _Ptr, _Count);
    }

    internal static sbyte* StringUnfancy(bg* e, sbyte* _Val) => UnfancyChar(_Val);

    internal static az._Bxty* StringBuffer(ax* e) => (az._Bxty*)StringData(e);

    internal static az* StringBox(ax* e) => StringPairBoxRef((ay*)e);

    /// <summary>
    /// An offset equal to the size is allowed and names the end of the string; only offsets beyond
    /// the size reach aai.
    /// </summary>
    internal static void StringCheckOffset(ak* e, ulong _Off)
    {
        if ((ulong)(*(long*)xh((ax*)e)) < _Off)
        {
            aai(e);
        }
    }

    /// <summary>
    /// Clamps a requested length to what remains after _Off. For example, length 10, _Off 7 and
    /// _Size 5 give min(5, 3) = 3. _Off must already have passed StringCheckOffset, or the
    /// subtraction wraps around.
    /// </summary>
    internal static ulong StringClampSuffix(ak* e, ulong _Off, ulong _Size)
    {
        ulong num = (ulong)(*(long*)xh((ax*)e)) - _Off;
        ulong result = ((_Size <= num) ? _Size : num);
        return result;
    }

    /// <summary>
    /// One element of the allocator's maximum is kept for the terminator, with a floor of 1. With
    /// CharMaxSize returning ulong.MaxValue, the result is ulong.MaxValue - 1.
    /// </summary>
    internal static ulong StringMaxSize(ak* e)
    {
        _Nil a = default(_Nil);
        ulong num = StringAllocatorMaxSize(StringAllocator((ax*)e), a);
        ulong num2 = ((num <= 1) ? 1 : ((ulong)((long)num - 1)));
        return num2;
    }

    /// <summary>
    /// Erase from an offset: the offset is checked against the size, then the string is truncated
    /// there. Erasing at the end leaves the string unchanged.
    /// </summary>
    internal static ak* StringErase(ak* e, ulong _Off)
    {
        StringCheckOffset(e, _Off);
        xp(e, _Off);
        return e;
    }

    /// <summary>
    /// Maps mode bits to open flags. A clear bit 1 adds 4, a clear bit 2 adds 2, bit 8 adds 8, and
    /// bit 4 adds 0x10. For example, mode 1 gives 2, mode 3 gives 0, mode 0 gives 6, and mode 9
    /// gives 2 | 8 = 10.
    /// </summary>
    internal static int IosModeToOpenFlags(aq* A_0, int _Mode)
    {
        int num = 0;
        if ((_Mode & 1) == 0)
        {
            num |= 4;
        }
        if ((_Mode & 2) == 0)
        {
            num |= 2;
        }
        if ((_Mode & 8) != 0)
        {
            num |= 8;
        }
        if ((_Mode & 4) != 0)
        {
            num |= 0x10;
        }
        return num;
    }

    /// <summary>
    /// The character allocator is stateless, so both constructors just return e. The copy form
    /// ignores its source.
    /// </summary>
    [SpecialName]
    internal static bh* CharAllocatorCtor(bh* e, bh* A_0)
    {
        return e;
    }

    internal static bh* CharAllocatorCtor(bh* e)
    {
        return e;
    }

    internal static sbyte* UnfancyChar(sbyte* _Val) => UnfancyCharValue(_Val);

    internal static bb* LoggerVectorPairFirstConst(bi* e) => (bb*)e;

    internal static ulong LoggerAllocatorMaxSize(bc* e, _Nil A_1) => LoggerAllocTraitsMaxSize((bn*)e);

    internal static dorlavexLoggerComponent** LoggerAllocatorAllocate(bc* e, ulong _Count) => LoggerPointerAllocate((bn*)e, _Count);

    internal static bc* LoggerVectorAllocatorRef(ba* e) => LoggerVectorPairSecondRef((bi*)e);

    internal static bk* LogListPairFirst(bl* e) => (bk*)e;

    internal static bk* LogListPairFirstRef(bl* e) => (bk*)e;

    /// <summary>
    /// A list iterator stores the node pointer in its first 8 bytes; dereferencing and incrementing
    /// read it from there.
    /// </summary>
    internal static bj* LogListIteratorPtr(ad* e) => *(bj**)e;

    internal static ad* LogListIteratorBaseCtor(ad* e, bj* _Pnode, bk* _Plist)
    {
        *(bj**)e = _Pnode;
        AdoptIterator((_Iterator_base0*)e, _Plist);
        return e;
    }

    /// <summary>
    /// Steps to the next node through its next link. At the last element this reaches the head
    /// sentinel, which is the end position.
    /// </summary>
    internal static ac* LogListIteratorIncrement(ac* e)
    {
        *(bj**)e = *LogNodeNextRef(*(bj**)e);
        return e;
    }

    internal static ac* LogListConstIteratorBaseCtor(ac* e, bj* _Pnode, bk* _Plist)
    {
        LogListIteratorBaseCtor((ad*)e, _Pnode, _Plist);
        return e;
    }

    /// <summary>
    /// The next link is the first field of a list node, so the node address itself is the address
    /// of its next pointer.
    /// </summary>
    internal static bj** LogNodeNextRef(bj* _Pnode) => (bj**)_Pnode;

    internal static void LogNodeDeallocate(bm* e, bj* _Ptr, ulong _Count)
    {
        LogNodeAllocatorDeallocate((bo*)e, _Ptr, _Count);
    }

    internal static bm* LogListNodeAllocator(be* e) => LogListPairAllocator((bl*)e);

    /// <summary>
    /// The head sentinel is made by aan with both link arguments null.
    /// </summary>
    internal static bj* LogListBuyHead(be* e) => aan(e, null, null);

    internal static am** LogNodeValue(bj* _Pnode) => zw(_Pnode);

    internal static bj** LogNodePrev(bj* _Pnode) => aal(_Pnode);

    /// <summary>
    /// Capacity is the distance from first to end-of-storage in 8-byte units. It is 0 for a vector
    /// that has never allocated, because both pointers are null.
    /// </summary>
    internal static ulong LoggerVectorCapacity(ao* e) => (ulong)((*(long*)ayc((ba*)e) - *(long*)LoggerVectorMyFirst((ba*)e)) >> 3);

    /// <summary>
    /// Pointer arrays are returned to tv with element size 8, matching LoggerPointerAllocate.
    /// </summary>
    internal static void LoggerPointerDeallocate(bn* A_0, dorlavexLoggerComponent** _Ptr, ulong _Count)
    {
        tv(_Ptr, _Count, 8);
    }

    internal static az* StringPairBoxRef(ay* e) => (az*)e;

    internal static ag* StringConstIteratorCtor(ag* e, sbyte* _Parg, _Container_base0* _Pstring)
    {
        *(sbyte**)e = _Parg;
        AdoptIterator((_Iterator_base0*)e, _Pstring);
        return e;
    }

    internal static ulong StringAllocatorMaxSize(bg* e, _Nil A_1) => CharAllocTraitsMaxSize((bh*)e);

    internal static sbyte* StringAllocatorAllocate(bg* e, ulong _Count) => CharAllocate((bh*)e, _Count);

    internal static bc* LoggerVectorPairSecondRef(bi* e) => (bc*)e;

    internal static ulong LoggerAllocTraitsMaxSize(bn* _Al)
    {
        ulong result = LoggerPointerMaxSize(_Al);
        return result;
    }

    internal static bm* LogListPairAllocator(bl* e) => (bm*)e;

    /// <summary>
    /// List nodes are 24 bytes each, and this size must match LogNodeAllocateRaw.
    /// </summary>
    internal static void LogNodeAllocatorDeallocate(bo* e, bj* _Ptr, ulong _Count)
    {
        tv(_Ptr, _Count, 24);
    }

    internal static dorlavexLoggerComponent** LoggerPointerAllocate(bn* e, ulong _Count) => (dorlavexLoggerComponent**)tu(_Count, 8, true);

    internal static ulong CharAllocTraitsMaxSize(bh* _Al)
    {
        ulong result = CharMaxSize(_Al);
        return result;
    }

    internal static bj* LogNodeAllocate(bm* e, ulong _Count) => LogNodeAllocateRaw((bo*)e, _Count);

    /// <summary>
    /// Largest pointer count whose byte size still fits a ulong: ulong.MaxValue / 8 =
    /// 0x1FFFFFFFFFFFFFFF.
    /// </summary>
    internal static ulong LoggerPointerMaxSize(bn* e)
    {
        ulong num = 0x1FFFFFFFFFFFFFFF;
        return num;
    }

    /// <summary>
    /// Byte elements have size 1, so the limit is the whole ulong range. StringMaxSize subtracts
    /// one from this for the terminator.
    /// </summary>
    internal static ulong CharMaxSize(bh* e)
    {
        ulong num = ulong.MaxValue;
        return num;
    }

    internal static bj* LogNodeAllocateRaw(bo* e, ulong _Count) => (bj*)tu(_Count, 24, true);

    internal static dorlavexLoggerComponent** UnfancyLogger(dorlavexLoggerComponent** _Val) => _Val;

    internal static dorlavexLoggerComponent** UnfancyLoggerPtr(dorlavexLoggerComponent** _Ptr) => _Ptr;

    /// <summary>
    /// For raw pointer elements, copy and move construction do the same thing: one 8-byte store
    /// into the target slot.
    /// </summary>
    internal static void LoggerConstructCopy(bc* A_0, dorlavexLoggerComponent** _Ptr, dorlavexLoggerComponent** A_2)
    {
        LoggerAllocTraitsConstruct((bn*)A_0, _Ptr, ForwardLogger(A_2));
    }

    internal static void LoggerConstructMove(bc* A_0, dorlavexLoggerComponent** _Ptr, dorlavexLoggerComponent** A_2)
    {
        LoggerAllocTraitsConstructMove((bn*)A_0, _Ptr, MoveLogger(A_2));
    }

    internal static am** ForwardNodeValue(am** _Arg) => _Arg;

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool CharAllocatorNotEquals(bg* _Left, bg* _Right) => !CharAllocatorEquals(_Left, _Right);

    internal static ak* ForwardString(ak* _Arg) => _Arg;

    internal static bg* ForwardCharAllocator(bg* _Arg) => _Arg;

    internal static ax* StringValCtorWithAllocator(ax* e, bg* _Al)
    {
        _One_then_variadic_args_t a = default(_One_then_variadic_args_t);
        StringPairCtorWithAllocator((ay*)e, a, ForwardCharAllocatorRef(_Al));
        return e;
    }

    /// <summary>
    /// Pair construction order: the allocator first, then aca on the pointer triple.
    /// </summary>
    internal static bi* LoggerVectorPairCtor(bi* e, _Zero_then_variadic_args_t A_1)
    {
        LoggerAllocatorCtor((bc*)e);
        aca((bb*)e);
        return e;
    }

    /// <summary>
    /// Pointer elements have trivial destructors. The trivial overload therefore does nothing, and
    /// clearing or tidying a pointer vector never touches the pointed-to loggers.
    /// </summary>
    internal static void LoggerDestroyRange(dorlavexLoggerComponent** _First, dorlavexLoggerComponent** _Last, bc* _Al)
    {
        ah a = default(ah);
        LoggerDestroyRangeTrivial(_First, _Last, _Al, a);
    }

    internal static sbyte* UnfancyCharPtr(sbyte* _Ptr) => _Ptr;

    internal static bg* CharAllocatorCopy(bg* e, bh* _Right)
    {
        CharAllocatorCtor((bh*)e, ForwardCharAllocatorValue(_Right));
        return e;
    }

    /// <summary>
    /// Propagating the character allocator on move assignment ends in CharAllocatorAssign, which
    /// changes nothing because the allocator has no state.
    /// </summary>
    internal static void PocmaCharAllocator(bg* _Left, bg* _Right)
    {
        ah a = default(ah);
        PocmaCharAllocator(_Left, _Right, a);
    }

    /// <summary>
    /// String pair construction builds the stateless allocator, then calls acf on the character
    /// box.
    /// </summary>
    internal static ay* StringPairCtor(ay* e, _Zero_then_variadic_args_t A_1)
    {
        StringAllocatorCtor((bg*)e);
        acf((az*)e);
        return e;
    }

    internal static sbyte** AddressOfCharPtr(sbyte** _Val) => _Val;

    internal static void CharPtrDestroy(bg* e, sbyte** _Ptr)
    {
        CharPtrDestroyTraits((bh*)e, _Ptr);
    }

    internal static void CharPtrConstruct(bg* e, sbyte** _Ptr, sbyte** A_2)
    {
        CharPtrConstructTraits((bh*)e, _Ptr, ForwardCharPtr(A_2));
    }

    internal static bj** AddressOfNodePtr(bj** _Val) => _Val;

    internal static void NodePtrDestroy(bm* e, bj** _Ptr)
    {
        NodePtrDestroyTraits((bo*)e, _Ptr);
    }

    /// <summary>
    /// List pair construction builds the stateless node allocator, then calls acc on the list data.
    /// The head is bought afterwards by LogListValCtor.
    /// </summary>
    internal static bl* LogListPairCtor(bl* e, _Zero_then_variadic_args_t A_1)
    {
        LogNodeAllocatorCtor((bm*)e);
        acc((bk*)e);
        return e;
    }

    internal static am** AddressOfNodeValue(am** _Val) => _Val;

    internal static void NodeValueDestroy(bm* e, am** _Ptr)
    {
        NodeValueDestroyTraits((bo*)e, _Ptr);
    }

    /// <summary>
    /// Moving a range of pointers into uninitialized storage is done by ads with the vector's
    /// allocator; the return value is the end of the written range.
    /// </summary>
    internal static dorlavexLoggerComponent** LoggerUninitializedMove(ao* A_0, dorlavexLoggerComponent** _First, dorlavexLoggerComponent** _Last, dorlavexLoggerComponent** _Ptr)
    {
        dorlavexLoggerComponent** result = ads(_First, _Last, _Ptr, LoggerVectorAllocator((ba*)A_0));
        return result;
    }

    internal static sbyte* UnfancyCharValue(sbyte* _Val) => _Val;

    internal static void NodePtrConstruct(bm* e, bj** _Ptr, bj** A_2)
    {
        NodePtrConstructTraits((bo*)e, _Ptr, ForwardNodePtr(A_2));
    }

    internal static bc* LoggerAllocatorCtor(bc* e)
    {
        LoggerAllocatorInit((bn*)e);
        return e;
    }

    internal static bm* LogNodeAllocatorCtor(bm* e)
    {
        LogNodeAllocatorInit((bo*)e);
        return e;
    }

    internal static bg* StringAllocatorCtor(bg* e)
    {
        CharAllocatorCtor((bh*)e);
        return e;
    }

    /// <summary>
    /// Reserve for strings acts when the new capacity is at least the current size and differs from
    /// the current capacity. It remembers the size, grows or trims through StringGrow, and then
    /// restores that size with xp. Requesting 5 for a 10-character string does nothing, because it
    /// would lose data.
    /// </summary>
    internal static void StringReserve(ak* e, ulong _Newcap)
    {
        if ((ulong)(*(long*)ayj((ax*)e)) <= _Newcap && *(long*)zd((ax*)e) != (long)_Newcap)
        {
            ulong num = (ulong)(*(long*)ayj((ax*)e));
            if (StringGrow(e, _Newcap, true))
            {
                xp(e, num);
            }
        }
    }

    internal static ak* StringAssignValue(ak* e, sbyte* _Ptr) => StringAssign(e, _Ptr);

    internal static bo* LogNodeAllocatorInit(bo* e) => e;

    internal static bn* LoggerAllocatorInit(bn* e) => e;

    /// <summary>
    /// List max size comes from the node allocator: how many 24-byte nodes fit in the ulong range.
    /// </summary>
    internal static ulong LogListMaxSize(ap* e)
    {
        _Nil a = default(_Nil);
        ulong result = LogNodeAllocatorMaxSize(LogListNodeAllocatorRef((be*)e), a);
        return result;
    }

    internal static az._Bxty* StringBufferCtor(az._Bxty* e) => e;

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool StringConstIteratorEquals(ag* e, ag* _Right)
    {
        StringIteratorCompat(e, _Right);
        return *(long*)e == *(long*)_Right;
    }

    /// <summary>
    /// Iterator difference is the byte distance between the two stored pointers, which equals the
    /// character count because characters are 1 byte.
    /// </summary>
    internal static long StringConstIteratorDifference(ag* e, ag* _Right)
    {
        StringIteratorCompat(e, _Right);
        return *(long*)e - *(long*)_Right;
    }

    internal static long StringIteratorDifference(ae* e, ag* _Right) => StringConstIteratorDifference((ag*)e, _Right);

    internal static sbyte* StringIteratorPtr(ae* e) => StringConstIteratorPtr((ag*)e);

    internal static ulong LogNodeAllocatorMaxSize(bm* e, _Nil A_1)
    {
        ulong result = LogNodeAllocTraitsMaxSize((bo*)e);
        return result;
    }

    internal static bm* LogListNodeAllocatorRef(be* e) => LogListPairAllocatorRef((bl*)e);

    internal static void StringIteratorCompat(ag* A_0, ag* A_1)
    {
    }

    internal static sbyte* StringConstIteratorPtr(ag* e) => *(sbyte**)e;

    internal static bm* LogListPairAllocatorRef(bl* e) => (bm*)e;

    internal static ulong LogNodeAllocTraitsMaxSize(bo* _Al)
    {
        ulong result = LogNodeMaxSize(_Al);
        return result;
    }

    /// <summary>
    /// Largest count of 24-byte list nodes whose byte size fits a ulong: ulong.MaxValue / 24.
    /// </summary>
    internal static ulong LogNodeMaxSize(bo* A_0)
    {
        ulong num = 768614336404564650;
        return num;
    }

    /// <summary>
    /// Repositions an iterator by overwriting its stored element pointer; no range check is made.
    /// </summary>
    internal static af* LoggerIteratorSeek(af* _Iter, dorlavexLoggerComponent** _Right) => LoggerIteratorAssign(_Iter, _Right);

    internal static ak* ForwardStringRef(ak* _Arg) => _Arg;

    internal static LogContent** ForwardLogContent(LogContent** _Arg) => _Arg;

    internal static dorlavexLoggerComponent** ForwardLogger(dorlavexLoggerComponent** _Arg) => _Arg;

    internal static void LoggerAllocTraitsConstruct(bn* A_0, dorlavexLoggerComponent** _Ptr, dorlavexLoggerComponent** A_2)
    {
        LoggerConstructAt(A_0, _Ptr, ForwardLogger(A_2));
    }

    internal static dorlavexLoggerComponent** MoveLogger(dorlavexLoggerComponent** _Arg) => _Arg;

    internal static void LoggerAllocTraitsConstructMove(bn* A_0, dorlavexLoggerComponent** _Ptr, dorlavexLoggerComponent** A_2)
    {
        LoggerConstructMoveAt(A_0, _Ptr, MoveLogger(A_2));
    }

    /// <summary>
    /// All character allocators compare equal, so memory allocated through one string's allocator
    /// may be freed through another's.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool CharAllocatorEquals(bg* _Left, bg* _Right) => CharAllocatorAlwaysEqual((bh*)_Left, (bh*)_Right);

    internal static bg* ForwardCharAllocatorRef(bg* _Arg) => _Arg;

    /// <summary>
    /// String construction with an explicit allocator: the allocator is forwarded (it carries no
    /// state), then acf initialises the box.
    /// </summary>
    internal static ay* StringPairCtorWithAllocator(ay* e, _One_then_variadic_args_t A_1, bg* _Val1)
    {
        StringAllocatorCtor((bg*)e, ForwardCharAllocatorRef(_Val1));
        acf((az*)e);
        return e;
    }

    internal static void LoggerDestroyRangeTrivial(dorlavexLoggerComponent** A_0, dorlavexLoggerComponent** A_1, bc* A_2, ah A_3)
    {
    }

    internal static bh* ForwardCharAllocatorValue(bh* _Arg) => _Arg;

    /// <summary>
    /// Allocator assignment only forwards the argument and keeps e, because there is no state to
    /// copy.
    /// </summary>
    internal static void PocmaCharAllocator(bg* _Left, bg* _Right, ah A_2)
    {
        CharAllocatorAssign(_Left, ForwardCharAllocator(_Right));
    }

    internal static void CharPtrDestroyTraits(bh* A_0, sbyte** _Ptr)
    {
        CharPtrDestroyAt(A_0, _Ptr);
    }

    internal static sbyte** ForwardCharPtr(sbyte** _Arg) => _Arg;

    internal static void CharPtrConstructTraits(bh* A_0, sbyte** _Ptr, sbyte** A_2)
    {
        CharPtrConstructAt(A_0, _Ptr, ForwardCharPtr(A_2));
    }

    internal static void NodePtrDestroyTraits(bo* A_0, bj** _Ptr)
    {
        NodePtrDestroyAt(A_0, _Ptr);
    }

    internal static void NodeValueDestroyTraits(bo* A_0, am** _Ptr)
    {
        NodeValueDestroyAt(A_0, _Ptr);
    }

    internal static bj** ForwardNodePtr(bj** _Arg) => _Arg;

    internal static void NodePtrConstructTraits(bo* A_0, bj** _Ptr, bj** A_2)
    {
        NodePtrConstructAt(A_0, _Ptr, ForwardNodePtr(A_2));
    }

    internal static dorlavexLoggerComponent** LoggerIteratorValue(af* e) => *(dorlavexLoggerComponent***)e;

    internal static af* LoggerIteratorAssign(af* e, dorlavexLoggerComponent** _Right)
    {
        *(dorlavexLoggerComponent***)e = _Right;
        return e;
    }

    internal static bg* CharAllocatorAssign(bg* e, bg* _Right)
    {
        ForwardCharAllocator(_Right);
        return e;
    }

    internal static bg* StringAllocatorCtor(bg* e, bg* _Right)
    {
        CharAllocatorCtor((bh*)e, (bh*)ForwardCharAllocator(_Right));
        return e;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool CharAllocatorAlwaysEqual(bh* A_0, bh* A_1) => true;

    /// <summary>
    /// Builds a pointer in place: placement new returns _Ptr, and if that is non-null the source
    /// pointer value is stored there. A null slot is skipped silently.
    /// </summary>
    internal static void LoggerConstructAt(bn* e, dorlavexLoggerComponent** _Ptr, dorlavexLoggerComponent** A_2)
    {
        dorlavexLoggerComponent** ptr = (dorlavexLoggerComponent**)@new(8, _Ptr);
        if (ptr != null)
        {
            *ptr = *ForwardLogger(A_2);
        }
    }

    internal static void LoggerConstructMoveAt(bn* e, dorlavexLoggerComponent** _Ptr, dorlavexLoggerComponent** A_2)
    {
        dorlavexLoggerComponent** ptr = (dorlavexLoggerComponent**)@new(8, _Ptr);
        if (ptr != null)
        {
            *ptr = *MoveLogger(A_2);
        }
    }

    internal static void NodeValueConstruct(bm* A_0, am** _Ptr, am** A_2)
    {
        NodeValueConstructTraits((bo*)A_0, _Ptr, ForwardNodeValue(A_2));
    }

    /// <summary>
    /// Destroying a raw char, node or tree pointer needs no work, so these DestroyAt bodies are
    /// empty.
    /// </summary>
    internal static void CharPtrDestroyAt(bh* A_0, sbyte** A_1)
    {
    }

    internal static void CharPtrConstructAt(bh* A_0, sbyte** _Ptr, sbyte** A_2)
    {
        sbyte** ptr = (sbyte**)@new(8, _Ptr);
        if (ptr != null)
        {
            *ptr = *ForwardCharPtr(A_2);
        }
    }

    internal static void NodePtrDestroyAt(bo* A_0, bj** A_1)
    {
    }

    internal static void NodeValueDestroyAt(bo* A_0, am** A_1)
    {
    }

    internal static dorlavexLoggerComponent** UnwrapLogger(dorlavexLoggerComponent** _Src) => _Src;

    /// <summary>
    /// Stores a pointer value into a destination slot and returns the slot, so that calls can be
    /// chained.
    /// </summary>
    internal static dorlavexLoggerComponent*** StoreLoggerPtr(dorlavexLoggerComponent*** _Dest, dorlavexLoggerComponent** _Src)
    {
        *_Dest = _Src;
        return _Dest;
    }

    internal static void NodePtrConstructAt(bo* A_0, bj** _Ptr, bj** A_2)
    {
        bj** ptr = (bj**)@new(8, _Ptr);
        if (ptr != null)
        {
            *ptr = *ForwardNodePtr(A_2);
        }
    }

    internal static void NodeValueConstructTraits(bo* _Al, am** _Ptr, am** A_2)
    {
        NodeValueConstructAt(_Al, _Ptr, ForwardNodeValue(A_2));
    }

    internal static _Really_trivial_ptr_iterator_tag* TrivialPtrIteratorTagCtor(_Really_trivial_ptr_iterator_tag* e, dorlavexLoggerComponent*** A_1, dorlavexLoggerComponent*** A_2) => e;

    /// <summary>
    /// Vectors of raw pointers are copied as a block through aeo. The tag parameters only select
    /// this overload and are never read.
    /// </summary>
    internal static dorlavexLoggerComponent** LoggerCopyMemmove(dorlavexLoggerComponent** _First, dorlavexLoggerComponent** _Last, dorlavexLoggerComponent** _Dest, bc* A_3, _Really_trivial_ptr_iterator_tag A_4, ah A_5)
    {
        dorlavexLoggerComponent** result = aeo(_First, _Last, _Dest);
        return result;
    }

    internal static void NodeValueConstructAt(bo* A_0, am** _Ptr, am** A_2)
    {
        am** ptr = (am**)@new(8, _Ptr);
        if (ptr != null)
        {
            *ptr = *ForwardNodeValue(A_2);
        }
    }

    internal static void delete(void* A_0, void* A_1)
    {
    }

    /// <summary>
    /// Converts a managed string to a temporary ANSI buffer, copies it into the native string rlt,
    /// and frees the buffer immediately, so rlt keeps its own copy. A null string leaves rlt
    /// unchanged and returns HResultPointer.
    /// </summary>
    internal static int toString(string s, ak* rlt)
    {
        if (s != null)
        {
            IntPtr intPtr = Marshal.StringToHGlobalAnsi(s);
            StringSet(rlt, (sbyte*)intPtr.ToPointer());
            Marshal.FreeHGlobal(intPtr);
            return HResultOk;
        }
        return HResultPointer;
    }

    /// <summary>
    /// Builds a managed string from a zero-terminated byte string; a null pointer gives null, not
    /// an empty string.
    /// </summary>
    internal static string toString(sbyte* lpsz)
    {
        if (lpsz != null)
        {
            return new string(lpsz);
        }
        return null;
    }

    /// <summary>
    /// Reads the exception's HResult through a non-public property lookup. Only a negative code is
    /// passed through. A zero or positive value, a missing property or any reflection failure
    /// returns HResultUnexpected, so callers always receive a failure code.
    /// </summary>
    internal static int toHRESULT(Exception e)
    {
        System.Reflection.PropertyInfo property = null;
        try
        {
            property = typeof(Exception).GetProperty("HResult", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.GetProperty);
            if (property != null)
            {
                int num = (int)property.GetValue(e, null);
                if (num < 0)
                {
                    return num;
                }
            }
        }
        catch (Exception)
        {
        }
        return HResultUnexpected;
    }

    /// <summary>
    /// Sets the private useUnsafeHeaderParsing field on the System.Net settings section instance
    /// reached through reflection. The flag mo caches success so later calls return at once. If any
    /// lookup returns null, the method returns false and tries again on its next call.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool EnableUnsafeHeaderParsing()
    {
        Type type = null;
        object obj = null;
        System.Reflection.FieldInfo field = null;
        System.Reflection.Assembly assembly = null;
        if (!mo)
        {
            assembly = System.Reflection.Assembly.GetAssembly(typeof(System.Net.Configuration.SettingsSection));
            if (assembly != null)
            {
                type = assembly.GetType("System.Net.Configuration.SettingsSectionInternal");
                if (type != null)
                {
                    obj = type.InvokeMember("Section", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.GetProperty, null, null, new object[0]);
                    if (obj != null)
                    {
                        field = type.GetField("useUnsafeHeaderParsing", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                        if (field != null)
                        {
                            field.SetValue(obj, true);
                            mo = true;
                        }
                    }
                }
            }
        }
        return mo;
    }

    /// <summary>
    /// Parses a semicolon-separated proxy spec: host;port, then an optional user and an optional
    /// password. Leading and trailing semicolons are trimmed first. With fewer than two fields the
    /// method returns null. With exactly two, the proxy uses the process default credentials. With
    /// a user, one NetworkCredential is registered for both Basic and Digest, and a missing
    /// password becomes empty.
    /// </summary>
    internal static System.Net.WebProxy createWebProxy(sbyte* _proxy)
    {
        string text = null;
        Uri uri = null;
        System.Net.WebProxy webProxy = null;
        System.Net.CredentialCache credentialCache = null;
        System.Net.NetworkCredential networkCredential = null;
        if (_proxy != null && *_proxy != 0)
        {
            text = new string(_proxy);
            text = text.Trim(new char[] { ';' });
            string[] array = text.Split(new char[] { ';' });
            if (array.Length >= 2)
            {
                uri = new Uri(string.Format("http://{0}:{1}", array[0], array[1]));
                webProxy = new System.Net.WebProxy(uri, true);
                if (array.Length >= 3)
                {
                    credentialCache = new System.Net.CredentialCache();
                    string text2;
                    if (array.Length >= 4)
                    {
                        text2 = array[3];
                    }
                    else
                    {
                        text2 = "";
                    }
                    networkCredential = new System.Net.NetworkCredential(array[2], text2);
                    credentialCache.Add(uri, "Basic", networkCredential);
                    credentialCache.Add(uri, "Digest", networkCredential);
                    webProxy.UseDefaultCredentials = false;
                    webProxy.Credentials = credentialCache;
                }
                else
                {
                    webProxy.UseDefaultCredentials = false;
                    webProxy.Credentials = System.Net.CredentialCache.DefaultCredentials;
                }
                // Every proxy returned also turns on unsafe header parsing for this process.
                EnableUnsafeHeaderParsing();
                return webProxy;
            }
        }
        return null;
    }

    /// <summary>
    /// An empty or missing responseData array is treated as a bad server response. Otherwise the
    /// fulfillment IDs are extracted by aer, with the obsolete flag and the activation filter
    /// passed straight through.
    /// </summary>
    internal static int ParseFulfillmentsResponse(LicenseService.getFulfillmentsQueryResponseType rsp, [MarshalAs(UnmanagedType.U1)] bool excludeObsolete, cy* activationsIdFilter, cy* fulfillmentIDs)
    {
        int num = 0;
        if (rsp.responseData != null && rsp.responseData.Length > 0)
        {
            num = aer(rsp.responseData, excludeObsolete, activationsIdFilter, fulfillmentIDs);
        }
        else
        {
            num = HResultBadServerResponse;
        }
        return num;
    }

    /// <summary>
    /// errorMessage is cleared before the argument check, but activatables is cleared only after
    /// the check passes. An invalid entitlementID therefore leaves the caller's list untouched. A
    /// negative code from aju is returned unchanged.
    /// </summary>
    internal static int SearchActivatableItems(OfflineFile* offlineFile, sbyte* entitlementID, cx* activatables, ak* errorMessage)
    {
        EntitlementOrderService.searchActivatableItemResponseType searchActivatableItemResponseType = null;
        StringClear(errorMessage);
        if (entitlementID == null || *entitlementID == 0)
        {
            return HResultInvalidArg;
        }
        ActivatableVectorClear(activatables);
        int num = aju(offlineFile, entitlementID, sr, ref searchActivatableItemResponseType);
        if (num >= 0)
        {
            if (searchActivatableItemResponseType != null && searchActivatableItemResponseType.statusInfo != null)
            {
                // Only DATA_FOUND fills the list. Any other status copies a non-empty reason into
                // errorMessage, returns the credential-or-entitlement code and waits
                // ServiceRetryDelay. A null response or status block gives HResultPointer.
                if (searchActivatableItemResponseType.statusInfo.status == querystatE.QUERYSTATE_DATA_FOUND)
                {
                    num = aer(searchActivatableItemResponseType, entitlementID, activatables);
                }
                else
                {
                    if (!string.IsNullOrEmpty(searchActivatableItemResponseType.statusInfo.reason))
                    {
                        toString(searchActivatableItemResponseType.statusInfo.reason, errorMessage);
                    }
                    num = HResultCredentialOrEntitlementIssue;
                    Sleep(ServiceRetryDelay);
                }
            }
            else
            {
                num = HResultPointer;
            }
        }
        return num;
    }

    /// <summary>
    /// Same flow as SearchActivatableItems, but the entitlement search goes through ajw with sp,
    /// and on DATA_FOUND the list is filled by the aer overload for this response type.
    /// </summary>
    internal static int SearchEntitlementActivatables(OfflineFile* offlineFile, sbyte* entitlementID, cx* activatables, ak* errorMessage)
    {
        EntitlementOrderService.searchEntitlementResponseType searchEntitlementResponseType = null;
        StringClear(errorMessage);
        if (entitlementID == null || *entitlementID == 0)
        {
            return HResultInvalidArg;
        }
        ActivatableVectorClear(activatables);
        int num = ajw(offlineFile, entitlementID, sp, ref searchEntitlementResponseType);
        if (num >= 0)
        {
            if (searchEntitlementResponseType != null && searchEntitlementResponseType.statusInfo != null)
            {
                if (searchEntitlementResponseType.statusInfo.status == querystatE.QUERYSTATE_DATA_FOUND)
                {
                    num = aer(searchEntitlementResponseType, entitlementID, activatables);
                }
                else
                {
                    if (!string.IsNullOrEmpty(searchEntitlementResponseType.statusInfo.reason))
                    {
                        toString(searchEntitlementResponseType.statusInfo.reason, errorMessage);
                    }
                    num = HResultCredentialOrEntitlementIssue;
                    Sleep(ServiceRetryDelay);
                }
            }
            else
            {
                num = HResultPointer;
            }
        }
        return num;
    }

    /// <summary>
    /// The fulfillment-ID wrappers differ only in the state filter passed to afe. "Unknown"
    /// requests no particular state, the pending variant asks for pending activation, and only the
    /// activated variant forwards an activatable filter.
    /// </summary>
    internal static int GetFulfillmentIds(sbyte* urlFNOServices, sbyte* serviceCredential, int requestTimeout, sbyte* proxy, sbyte* entitlementID, cy* fulfillmentIDs, ak* errorMessage)
    {
        return afe(urlFNOServices, serviceCredential, requestTimeout, proxy, entitlementID, fulfillmentstate_t.fulfillmentstate_unknown, null, fulfillmentIDs, errorMessage);
    }

    /// <summary>
    /// The two query wrappers call the six-argument QueryFulfillmentIds with so or sq as the second
    /// string and with excludeObsolete set to true.
    /// </summary>
    internal static int QueryFulfillmentIds(OfflineFile* offlineFile, sbyte* entitlementID, cy* fulfillmentIDs, ak* errorMessage)
    {
        return QueryFulfillmentIds(offlineFile, so, entitlementID, true, fulfillmentIDs, errorMessage);
    }

    /// <summary>
    /// The two prepare wrappers call afg with an offline file to write. The normal form uses the
    /// unknown state and so; the trial form uses pending activation and sq.
    /// </summary>
    internal static int PrepareActivationFile(sbyte* urlFNOServices, sbyte* serviceCredential, int requestTimeout, sbyte* proxy, sbyte* entitlementID, OfflineFile* offlineFile, ak* errorMessage)
    {
        return afg(urlFNOServices, serviceCredential, requestTimeout, proxy, entitlementID, fulfillmentstate_t.fulfillmentstate_unknown, offlineFile, so, errorMessage);
    }

    internal static int GetPendingFulfillmentIds(sbyte* urlFNOServices, sbyte* serviceCredential, int requestTimeout, sbyte* proxy, sbyte* entitlementID, cy* fulfillmentIDs, ak* errorMessage)
    {
        return afe(urlFNOServices, serviceCredential, requestTimeout, proxy, entitlementID, fulfillmentstate_t.fulfillmentstate_pending_activation, null, fulfillmentIDs, errorMessage);
    }

    internal static int GetActivatedFulfillmentIds(sbyte* urlFNOServices, sbyte* serviceCredential, int requestTimeout, sbyte* proxy, sbyte* entitlementID, cx* filter, cy* fulfillmentIDs, ak* errorMessage)
    {
        return afe(urlFNOServices, serviceCredential, requestTimeout, proxy, entitlementID, fulfillmentstate_t.fulfillmentstate_activated, filter, fulfillmentIDs, errorMessage);
    }

    internal static int QueryTrialFulfillmentIds(OfflineFile* offlineFile, sbyte* entitlementID, cy* fulfillmentIDs, ak* errorMessage)
    {
        return QueryFulfillmentIds(offlineFile, sq, entitlementID, true, fulfillmentIDs, errorMessage);
    }

    internal static int PrepareTrialActivationFile(sbyte* urlFNOServices, sbyte* serviceCredential, int requestTimeout, sbyte* proxy, sbyte* entitlementID, OfflineFile* offlineFile, ak* errorMessage)
    {
        return afg(urlFNOServices, serviceCredential, requestTimeout, proxy, entitlementID, fulfillmentstate_t.fulfillmentstate_pending_activation, offlineFile, sq, errorMessage);
    }

    /// <summary>
    /// ReleaseFulfillmentIds hands the set to afr as a da container.
    /// </summary>
    internal static void ReleaseFulfillmentIds(cy* fulfillmentIDs)
    {
        afr((da*)fulfillmentIDs);
    }

    /// <summary>
    /// Both entitlementID and stm must be non-empty, or HResultInvalidArg is returned before
    /// fulfillmentIDs is touched. The set is cleared before ajy runs, so on any later failure the
    /// caller gets an empty set.
    /// </summary>
    internal static int QueryFulfillmentIds(OfflineFile* offlineFile, sbyte* stm, sbyte* entitlementID, [MarshalAs(UnmanagedType.U1)] bool excludeObsolete, cy* fulfillmentIDs, ak* errorMessage)
    {
        LicenseService.getFulfillmentsQueryResponseType getFulfillmentsQueryResponseType = null;
        StringClear(errorMessage);
        if (entitlementID == null || *entitlementID == 0 || stm == null || *stm == 0)
        {
            return HResultInvalidArg;
        }
        StringSetClear((da*)fulfillmentIDs);
        int num = ajy(offlineFile, entitlementID, stm, ref getFulfillmentsQueryResponseType);
        if (num >= 0)
        {
            if (getFulfillmentsQueryResponseType != null && getFulfillmentsQueryResponseType.statusInfo != null)
            {
                // DATA_FOUND is parsed with no activation filter. Any other status copies the
                // reason, returns HResultLicenseIssue and waits ServiceRetryDelay before
                // returning.
                if (getFulfillmentsQueryResponseType.statusInfo.status == querystatE.QUERYSTATE_DATA_FOUND)
                {
                    num = ParseFulfillmentsResponse(getFulfillmentsQueryResponseType, excludeObsolete, null, fulfillmentIDs);
                }
                else
                {
                    if (!string.IsNullOrEmpty(getFulfillmentsQueryResponseType.statusInfo.reason))
                    {
                        toString(getFulfillmentsQueryResponseType.statusInfo.reason, errorMessage);
                    }
                    num = HResultLicenseIssue;
                    Sleep(ServiceRetryDelay);
                }
            }
            else
            {
                num = HResultPointer;
            }
        }
        return num;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool StringSetIteratorNotEquals(cv* e, cv* _Right) => !StringSetIteratorEquals(e, _Right);

    /// <summary>
    /// Frees every node, then points root, leftmost and rightmost back at the head sentinel and
    /// sets the count to 0, which is the state of a new empty set.
    /// </summary>
    internal static void StringSetClear(da* e)
    {
        StringSetEraseTree(e, *StringSetRoot(e));
        *StringSetRoot(e) = *StringSetMyHeadRef((dg*)e);
        *StringSetLeftmost(e) = *StringSetMyHeadRef((dg*)e);
        *StringSetRightmost(e) = *StringSetMyHeadRef((dg*)e);
        *(long*)agj((dg*)e) = 0;
    }

    /// <summary>
    /// The set's end iterator is the head sentinel; StringSetIteratorBaseDecrement from it reaches
    /// the rightmost, largest element.
    /// </summary>
    internal static cv* StringSetEnd(da* e, cv* s)
    {
        StringSetIteratorCtor(s, *StringSetMyHead((dg*)e), StringSetData((dg*)e));
        return s;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ActivatableIteratorNotEquals(db* e, db* _Right) => !ActivatableIteratorEquals(e, _Right);

    /// <summary>
    /// Steps by 424 bytes, the size of one activatable_t element, matching the /424 in the size and
    /// capacity helpers.
    /// </summary>
    internal static db* ActivatableIteratorIncrement(db* e)
    {
        *(long*)e += 424;
        return e;
    }

    internal static activatable_t* ActivatableIteratorDeref(db* e) => *(activatable_t**)e;

    /// <summary>
    /// Destroys every activatable_t in [first, last) and sets last back to first. Capacity and
    /// allocation stay for reuse.
    /// </summary>
    internal static void ActivatableVectorClear(cx* e)
    {
        ActivatableVectorOrphanAll((di*)e);
        ActivatableVectorDestroy(e, *ActivatableVectorMyFirstRef((di*)e), *(activatable_t**)azd((di*)e));
        *(activatable_t**)azd((di*)e) = *ActivatableVectorMyFirstRef((di*)e);
    }

    internal static db* ActivatableVectorEnd(cx* e, db* s)
    {
        ActivatableIteratorCtor(s, *(activatable_t**)agz((di*)e), (_Container_base0*)ActivatableVectorData((di*)e));
        return s;
    }

    internal static db* ActivatableVectorBegin(cx* e, db* s)
    {
        ActivatableIteratorCtor(s, *ActivatableVectorMyFirst((di*)e), (_Container_base0*)ActivatableVectorData((di*)e));
        return s;
    }

    internal static de* StringSetIteratorPtr(dd* e) => *(de**)e;

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool StringSetIteratorEquals(cv* e, cv* _Right) => *(long*)e == *(long*)_Right;

    internal static cv* StringSetIteratorCtor(cv* e, de* _Pnode, df* _Plist)
    {
        StringSetIteratorBaseCtor((dd*)e, _Pnode, _Plist);
        return e;
    }

    internal static de** StringSetMyHead(dg* e) => (de**)StringSetData(e);

    internal static de** StringSetMyHeadRef(dg* e) => (de**)StringSetDataRef(e);

    internal static df* StringSetData(dg* e) => StringSetPairData(StringSetPairFirst((dl*)e));

    internal static dh* StringSetComparator(dg* e) => StringSetPairComparator((dl*)e);

    internal static void StringSetFreeHead(dg* e)
    {
        StringSetFreeNode(e, *StringSetMyHeadRef(e));
    }

    internal static ak* StringSetKey(da* e, de* _Pnode) => StringSetKeyOfValue(e, StringSetNodeValue(_Pnode));

    /// <summary>
    /// The head sentinel's three links serve as set bookkeeping: parent holds the root, left holds
    /// the smallest node and right holds the largest. An empty set has all three pointing at the
    /// head itself.
    /// </summary>
    internal static de** StringSetRoot(da* e) => TreeNodeParent(*StringSetMyHead((dg*)e));

    internal static de** StringSetRightmost(da* e) => TreeNodeRight(*StringSetMyHead((dg*)e));

    internal static de** StringSetLeftmost(da* e) => TreeNodeLeft(*StringSetMyHead((dg*)e));

    /// <summary>
    /// Recurses into each right subtree and loops down the left spine. For each node it saves the
    /// left child, destroys the stored string and frees the 64-byte node. The loop ends on a nil
    /// node. It does not reset the head links; StringSetClear does that afterwards.
    /// </summary>
    internal static void StringSetEraseTree(da* e, de* _Rootnode)
    {
        while (*TreeNodeIsNil(_Rootnode) == 0)
        {
            StringSetEraseTree(e, *TreeNodeRight(_Rootnode));
            de* next = *TreeNodeLeft(_Rootnode);
            StringDestroyInNode(StringSetNodeAllocator((dg*)e), AddressOfString(StringSetNodeValue(_Rootnode)));
            StringSetNodeDeallocate(StringSetNodeAllocator((dg*)e), _Rootnode, 1);
            _Rootnode = next;
        }
    }

    /// <summary>
    /// Returns an iterator to the first element not less than _Keyval, or end if there is none. For
    /// example, in {"a","c"}, "b" and "c" both find "c", while "d" finds end.
    /// </summary>
    internal static cv* StringSetLowerBound(da* e, cv* s, ak* _Keyval)
    {
        StringSetIteratorCtor(s, StringSetFindLowerBound(e, _Keyval), StringSetData((dg*)e));
        return s;
    }

    /// <summary>
    /// The set is built entirely by ahu, with the comparator pointer passed in.
    /// </summary>
    internal static da* StringSetValCtor(da* e, dh* _Parg)
    {
        ahu((dg*)e, _Parg);
        return e;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ActivatableIteratorEquals(db* e, db* _Right)
    {
        ActivatableIteratorCompat(e, _Right);
        return *(long*)e == *(long*)_Right;
    }

    internal static db* ActivatableIteratorCtor(db* e, activatable_t* _Parg, _Container_base0* _Pvector)
    {
        *(activatable_t**)e = _Parg;
        AdoptIterator((_Iterator_base0*)e, _Pvector);
        return e;
    }

    internal static activatable_t** ActivatableVectorMyFirst(di* e) => (activatable_t**)ActivatableVectorData(e);

    internal static activatable_t** ActivatableVectorMyFirstRef(di* e) => (activatable_t**)ActivatableVectorDataRef(e);

    internal static dj* ActivatableVectorData(di* e) => ActivatableVectorPairFirst((dp*)e);

    internal static dk* ActivatableVectorAllocator(di* e) => ActivatableVectorPairSecond((dp*)e);

    internal static void ActivatableVectorOrphanAll(di* e)
    {
        OrphanAll((_Container_base0*)ActivatableVectorDataRef(e));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool StringLessInvoke(dh* e, ak* _Left, ak* _Right) => StringLess(_Left, _Right);

    internal static void ActivatableVectorOrphanRange(cx* e, activatable_t* A_0, activatable_t* A_1)
    {
    }

    /// <summary>
    /// Same reserve rule as the logger vector, with aig for overflow and aih to reallocate. Element
    /// sizes are 424 bytes here.
    /// </summary>
    internal static void ActivatableVectorReserve(cx* e, ulong _Count)
    {
        if (ActivatableVectorUnusedCapacity(e) < _Count)
        {
            if (ActivatableVectorMaxSize(e) - ActivatableVectorSize(e) < _Count)
            {
                aig(e);
            }
            aih(e, ActivatableVectorCalculateGrowth(e, ActivatableVectorSize(e) + _Count));
        }
    }

    /// <summary>
    /// True when _Ptr lies in [first, last) of the live activatable records.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ActivatableVectorInside(cx* e, activatable_t* _Ptr) => _Ptr < UnfancyActivatablePtr(*(activatable_t**)agz((di*)e)) && UnfancyActivatablePtr(*ActivatableVectorMyFirst((di*)e)) <= _Ptr;

    internal static void ActivatableVectorDestroy(cx* e, activatable_t* _First, activatable_t* _Last)
    {
        ActivatableDestroyRange(_First, _Last, ActivatableVectorAllocator((di*)e));
    }

    /// <summary>
    /// Subtracting n is advancing by -n. With 1-byte characters, the stored pointer moves exactly n
    /// bytes back.
    /// </summary>
    internal static ae* StringIteratorSubtract(ae* e, long _Off) => StringIteratorAdvance(e, -_Off);

    internal static ae* StringIteratorDecrement(ae* e)
    {
        StringConstIteratorDecrement((ag*)e);
        return e;
    }

    internal static dd* StringSetIteratorBaseCtor(dd* e, de* _Pnode, df* _Plist)
    {
        *(de**)e = _Pnode;
        AdoptIterator((_Iterator_base0*)e, _Plist);
        return e;
    }

    internal static dm* StringSetPairFirst(dl* e) => (dm*)e;

    internal static dh* StringSetPairComparator(dl* e) => (dh*)e;

    internal static df* StringSetPairData(dm* e) => (df*)e;

    /// <summary>
    /// Tree nodes are released through TreeNodeFree, which hands tv an element size of 64 bytes.
    /// </summary>
    internal static void StringSetNodeDeallocate(dn* e, de* _Ptr, ulong _Count)
    {
        TreeNodeFree((dq*)e, _Ptr, _Count);
    }

    internal static df* StringSetDataRef(dg* e) => StringSetPairDataRef(StringSetPairFirstRef((dl*)e));

    internal static dn* StringSetNodeAllocator(dg* e) => StringSetPairNodeAllocator(StringSetPairFirstRef((dl*)e));

    /// <summary>
    /// Destroys the three link pointers (no-ops) and frees the node without destroying its string.
    /// It fits the head sentinel; element nodes go through StringSetEraseTree, which also destroys
    /// the value.
    /// </summary>
    internal static void StringSetFreeNode(dg* e, de* _Pnode)
    {
        TreeNodePtrDestroy(StringSetNodeAllocator(e), AddressOfTreeNodePtr(TreeNodeLeft(_Pnode)));
        TreeNodePtrDestroy(StringSetNodeAllocator(e), AddressOfTreeNodePtr(TreeNodeParent(_Pnode)));
        TreeNodePtrDestroy(StringSetNodeAllocator(e), AddressOfTreeNodePtr(TreeNodeRight(_Pnode)));
        StringSetNodeDeallocate(StringSetNodeAllocator(e), _Pnode, 1);
    }

    internal static ak* StringSetNodeValue(de* _Pnode) => aiq(_Pnode);

    internal static de** TreeNodeRight(de* _Pnode) => air(_Pnode);

    internal static de** TreeNodeParent(de* _Pnode) => ais(_Pnode);

    internal static de** TreeNodeLeft(de* _Pnode) => TreeNodeLeftRef(_Pnode);

    internal static sbyte* TreeNodeIsNil(de* _Pnode) => aiu(_Pnode);

    internal static ak* StringSetKeyOfValue(da* e, ak* _Val) => StringKeyForward(_Val);

    internal static cv* StringSetEndRef(da* e, cv* s)
    {
        StringSetIteratorCtor(s, *StringSetMyHeadRef((dg*)e), StringSetDataRef((dg*)e));
        return s;
    }

    internal static cv* StringSetBeginRef(da* e, cv* s)
    {
        StringSetIteratorCtor(s, *StringSetLeftmost(e), StringSetDataRef((dg*)e));
        return s;
    }

    internal static dj* ActivatableVectorPairFirst(dp* e) => (dj*)e;

    internal static dk* ActivatableVectorPairSecond(dp* e) => (dk*)e;

    internal static void ActivatableIteratorCompat(db* e, db* A_0)
    {
    }

    internal static dj* ActivatableVectorDataRef(di* e) => ActivatableVectorPairFirstRef((dp*)e);

    /// <summary>
    /// Same 1.5x growth rule as the logger vector: capacity 8 grows to 12, and a larger request
    /// wins.
    /// </summary>
    internal static ulong ActivatableVectorCalculateGrowth(cx* e, ulong _Count)
    {
        ulong num = ActivatableVectorCapacity(e);
        ulong num2 = ((ActivatableVectorMaxSize(e) - num / 2 < num) ? ((ulong)0) : (num + num / 2));
        if (num2 < _Count)
        {
            num2 = _Count;
        }
        return num2;
    }

    internal static ulong ActivatableVectorMaxSize(cx* e)
    {
        _Nil a = default(_Nil);
        ulong result = ActivatableAllocatorMaxSize(ActivatableVectorAllocatorRef((di*)e), a);
        return result;
    }

    /// <summary>
    /// Counts use integer division by 424, the byte size of one activatable_t. For example, first
    /// and last 848 bytes apart give 2 elements.
    /// </summary>
    internal static ulong ActivatableVectorSize(cx* e) => (ulong)((*(long*)agz((di*)e) - *(long*)ActivatableVectorMyFirst((di*)e)) / 424);

    internal static ulong ActivatableVectorUnusedCapacity(cx* e) => (ulong)((*(long*)azc((di*)e) - *(long*)agz((di*)e)) / 424);

    internal static ag* StringConstIteratorDecrement(ag* e)
    {
        *(long*)e -= 1;
        return e;
    }

    internal static ae* StringIteratorAdvance(ae* e, long _Off)
    {
        StringConstIteratorAdvance((ag*)e, _Off);
        return e;
    }

    internal static dm* StringSetPairFirstRef(dl* e) => (dm*)e;

    internal static df* StringSetPairDataRef(dm* e) => (df*)e;

    internal static dn* StringSetPairNodeAllocator(dm* e) => (dn*)e;

    internal static de** TreeNodeLeftRef(de* _Pnode) => (de**)_Pnode;

    /// <summary>
    /// Set nodes are 64 bytes each, matching TreeNodeAllocate.
    /// </summary>
    internal static void TreeNodeFree(dq* e, de* _Ptr, ulong _Count)
    {
        tv(_Ptr, _Count, 64);
    }

    /// <summary>
    /// Stores a new head sentinel, made by ajd, in the set's head slot.
    /// </summary>
    internal static void StringSetInitHead(dg* e)
    {
        *StringSetMyHeadRef(e) = ajd(e);
    }

    internal static ak* StringKeyForward(ak* _Val) => _Val;

    internal static dj* ActivatableVectorPairFirstRef(dp* e) => (dj*)e;

    internal static ulong ActivatableAllocatorMaxSize(dk* e, _Nil A_1) => ActivatableAllocTraitsMaxSize((dr*)e);

    internal static void ActivatableAllocatorDeallocate(dk* e, activatable_t* _Ptr, ulong _Count)
    {
        ActivatableDeallocateRaw((dr*)e, _Ptr, _Count);
    }

    internal static activatable_t* ActivatableAllocatorAllocate(dk* e, ulong _Count) => ActivatableAllocateRaw((dr*)e, _Count);

    internal static dk* ActivatableVectorAllocatorRef(di* e) => ActivatableVectorAllocatorCast((dp*)e);

    internal static ulong ActivatableVectorCapacity(cx* e) => (ulong)((*(long*)azc((di*)e) - *(long*)ActivatableVectorMyFirst((di*)e)) / 424);

    /// <summary>
    /// Moves the stored character pointer by _Off bytes. No bounds are checked, so staying inside
    /// the string is the caller's job.
    /// </summary>
    internal static ag* StringConstIteratorAdvance(ag* e, long _Off)
    {
        *(long*)e += _Off;
        return e;
    }

    internal static cv* StringSetIteratorIncrement(cv* e)
    {
        StringSetIteratorBaseIncrement((dd*)e);
        return e;
    }

    internal static de* TreeMinimum(de* _Pnode) => TreeMinimumRaw(_Pnode);

    internal static de* TreeMaximum(de* _Pnode) => TreeMaximumRaw(_Pnode);

    internal static sbyte* TreeNodeIsNilRef(de* _Pnode) => ajp(_Pnode);

    internal static dk* ActivatableVectorAllocatorCast(dp* e) => (dk*)e;

    internal static ulong ActivatableAllocTraitsMaxSize(dr* _Al)
    {
        ulong result = ActivatableMaxSize(_Al);
        return result;
    }

    internal static activatable_t* ActivatableAllocateRaw(dr* e, ulong _Count) => (activatable_t*)tu(_Count, 424, true);

    internal static void ActivatableDeallocateRaw(dr* e, activatable_t* _Ptr, ulong _Count)
    {
        tv(_Ptr, _Count, 424);
    }

    /// <summary>
    /// In-order successor. If the node has a non-nil right child, the result is that subtree's
    /// minimum. Otherwise the method climbs while the current node is its parent's right child,
    /// then stops at that parent; past the largest element this is the head, which is end. An
    /// iterator already on the nil head does not move.
    /// </summary>
    internal static dd* StringSetIteratorBaseIncrement(dd* e)
    {
        de* node = *(de**)e;
        if (*aiu(node) == 0)
        {
            if (*aiu(*(de**)air(node)) == 0)
            {
                *(de**)e = TreeMinimumRaw(*(de**)air(node));
            }
            else
            {
                de* parent;
                while (true)
                {
                    parent = *(de**)ais(*(de**)e);
                    if (*aiu(parent) != 0 || *(de**)e != *(de**)air(parent))
                    {
                        break;
                    }
                    *(de**)e = parent;
                }
                *(de**)e = parent;
            }
        }
        return e;
    }

    /// <summary>
    /// Follows left links until the next one is nil. The node passed in must itself be non-nil.
    /// </summary>
    internal static de* TreeMinimumRaw(de* _Pnode)
    {
        while (*aiu(*TreeNodeLeftRef(_Pnode)) == 0)
        {
            _Pnode = *TreeNodeLeftRef(_Pnode);
        }
        return _Pnode;
    }

    /// <summary>
    /// Follows right links until the next one is nil; it mirrors TreeMinimumRaw.
    /// </summary>
    internal static de* TreeMaximumRaw(de* _Pnode)
    {
        while (*aiu(*(de**)air(_Pnode)) == 0)
        {
            _Pnode = *(de**)air(_Pnode);
        }
        return _Pnode;
    }

    internal static de* StringSetNodeAllocate(dn* e, ulong _Count) => TreeNodeAllocate((dq*)e, _Count);

    /// <summary>
    /// Largest count of 424-byte activatable records whose byte size fits a ulong: ulong.MaxValue /
    /// 424.
    /// </summary>
    internal static ulong ActivatableMaxSize(dr* e)
    {
        ulong num = 43506471871956489;
        return num;
    }

    internal static de* TreeNodeAllocate(dq* e, ulong _Count) => (de*)tu(_Count, 64, true);

    /// <summary>
    /// Insertion is delegated to alo. The result written into s comes from alo and is returned.
    /// </summary>
    internal static ds* StringSetInsert(da* e, ds* s, ak* _Val)
    {
        _Nil a = default(_Nil);
        alo(e, s, false, _Val, a);
        return s;
    }

    internal static activatable_t* UnfancyActivatable(activatable_t* _Val) => _Val;

    internal static activatable_t* UnfancyActivatablePtr(activatable_t* _Ptr) => _Ptr;

    internal static void ActivatableConstructCopy(dk* e, activatable_t* _Ptr, activatable_t* s)
    {
        ActivatableAllocTraitsConstruct((dr*)e, _Ptr, ForwardActivatable(s));
    }

    internal static void ActivatableConstructMove(dk* e, activatable_t* _Ptr, activatable_t* s)
    {
        ActivatableAllocTraitsConstructMove((dr*)e, _Ptr, MoveActivatable(s));
    }

    internal static ak* AddressOfString(ak* _Val) => _Val;

    /// <summary>
    /// Destroys the string stored in a node without freeing its storage, through a deleting
    /// destructor called with flag 0.
    /// </summary>
    internal static void StringDestroyInNode(dn* e, ak* _Ptr)
    {
        StringDestroyTraits((dq*)e, _Ptr);
    }

    /// <summary>
    /// Walks down from the root. When the node's key is less than _Keyval it goes right; otherwise
    /// it records the node as the best candidate so far and goes left. The result is the head
    /// sentinel when every key is smaller.
    /// </summary>
    internal static de* StringSetFindLowerBound(da* e, ak* _Keyval)
    {
        de* node = *StringSetRoot(e);
        de* result = *StringSetMyHead((dg*)e);
        while (*TreeNodeIsNil(node) == 0)
        {
            if (StringSetKeyCompare(e, StringSetKey(e, node), _Keyval))
            {
                node = *TreeNodeRight(node);
            }
            else
            {
                result = node;
                node = *TreeNodeLeft(node);
            }
        }
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool StringLess(ak* _Left, ak* _Right) => StringCompare(_Left, _Right) < 0;

    internal static void ActivatableDestroyRange(activatable_t* _First, activatable_t* _Last, dk* _Al)
    {
        ai a = default(ai);
        alu(_First, _Last, _Al, a);
    }

    internal static de** AddressOfTreeNodePtr(de** _Val) => _Val;

    internal static void TreeNodePtrDestroy(dn* e, de** _Ptr)
    {
        TreeNodePtrDestroyTraits((dq*)e, _Ptr);
    }

    /// <summary>
    /// Only the node allocator and data are built; the comparator is forwarded and not stored,
    /// since the less-than comparison has no state.
    /// </summary>
    internal static dl* StringSetPairCtor(dl* e, _One_then_variadic_args_t A_1, dh* _Val1, _Zero_then_variadic_args_t* s)
    {
        ForwardComparator(_Val1);
        StringSetPairFirstCtor((dm*)e, *ForwardZeroArgs(s));
        return e;
    }

    /// <summary>
    /// Moves activatable records into uninitialized storage through alz and returns the end of the
    /// written range.
    /// </summary>
    internal static activatable_t* ActivatableUninitializedMove(cx* e, activatable_t* _First, activatable_t* _Last, activatable_t* _Ptr)
    {
        activatable_t* result = alz(_First, _Last, _Ptr, ActivatableVectorAllocator((di*)e));
        return result;
    }

    internal static void TreeNodePtrConstruct(dn* e, de** _Ptr, de** s)
    {
        TreeNodePtrConstructTraits((dq*)e, _Ptr, ForwardTreeNodePtr(s));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool StringSetKeyCompare(da* e, ak* _Left, ak* _Right) => StringLessInvoke(StringSetComparator((dg*)e), _Left, _Right);

    /// <summary>
    /// Same clear pattern as the other vectors: last returns to first and the storage stays
    /// allocated.
    /// </summary>
    internal static void ByteVectorClear(dt* e)
    {
        ByteVectorOrphanAll((dv*)e);
        ByteVectorDestroy(e, *ByteVectorMyFirstRef((dv*)e), *(byte**)azp((dv*)e));
        *(byte**)azp((dv*)e) = *ByteVectorMyFirstRef((dv*)e);
    }

    /// <summary>
    /// With 1-byte elements, size is simply the byte distance from first to last.
    /// </summary>
    internal static ulong ByteVectorSize(dt* e) => (ulong)(*(long*)akw((dv*)e) - *(long*)ByteVectorMyFirst((dv*)e));

    internal static void ByteVectorDtor(dt* e)
    {
        ByteVectorTidy(e);
    }

    internal static dt* ByteVectorCtor(dt* e)
    {
        ByteVectorValCtor((dv*)e);
        return e;
    }

    internal static byte* ByteIteratorPtr(du* e) => ByteConstIteratorPtr((dw*)e);

    internal static byte** ByteVectorMyFirst(dv* e) => (byte**)ByteVectorData(e);

    internal static byte** ByteVectorMyFirstRef(dv* e) => (byte**)ByteVectorDataRef(e);

    internal static void ByteVectorOrphanAll(dv* e)
    {
        OrphanAll((_Container_base0*)ByteVectorDataRef(e));
    }

    internal static dv* ByteVectorValCtor(dv* e)
    {
        _Zero_then_variadic_args_t a = default(_Zero_then_variadic_args_t);
        ByteVectorPairCtor((dz*)e, a);
        return e;
    }

    /// <summary>
    /// Frees the byte array, (end-of-storage minus first) bytes, only when first is non-null. It
    /// then zeroes all three pointers so a repeated tidy does nothing.
    /// </summary>
    internal static void ByteVectorTidy(dt* e)
    {
        if (*(long*)ByteVectorMyFirstRef((dv*)e) != 0)
        {
            ByteVectorOrphanAll((dv*)e);
            ByteVectorDestroy(e, *ByteVectorMyFirstRef((dv*)e), *(byte**)azp((dv*)e));
            ByteAllocatorDeallocate(ByteVectorAllocator((dv*)e), *ByteVectorMyFirstRef((dv*)e), (ulong)(*(long*)alh((dv*)e) - *(long*)ByteVectorMyFirstRef((dv*)e)));
            *(long*)ByteVectorMyFirstRef((dv*)e) = 0;
            *(long*)azp((dv*)e) = 0;
            *(long*)alh((dv*)e) = 0;
        }
    }

    internal static void ByteVectorDestroy(dt* e, byte* _First, byte* _Last)
    {
        ByteDestroyRange(_First, _Last, ByteVectorAllocator((dv*)e));
    }

    internal static du* ByteVectorBegin(dt* e, du* s)
    {
        ByteIteratorCtor(s, *ByteVectorMyFirstRef((dv*)e), (_Container_base0*)ByteVectorDataRef((dv*)e));
        return s;
    }

    internal static byte* ByteConstIteratorPtr(dw* e) => *(byte**)e;

    internal static du* ByteIteratorCtor(du* e, byte* _Parg, _Container_base0* _Pvector)
    {
        ByteConstIteratorCtor((dw*)e, _Parg, _Pvector);
        return e;
    }

    internal static void ByteAllocatorDeallocate(dx* e, byte* _Ptr, ulong _Count)
    {
        ByteDeallocateRaw((ea*)e, _Ptr, _Count);
    }

    internal static dy* ByteVectorData(dv* e) => ByteVectorPairFirst((dz*)e);

    internal static dy* ByteVectorDataRef(dv* e) => ByteVectorPairFirstRef((dz*)e);

    internal static dx* ByteVectorAllocator(dv* e) => ByteVectorPairSecond((dz*)e);

    internal static dy* ByteVectorPairFirst(dz* e) => (dy*)e;

    internal static dy* ByteVectorPairFirstRef(dz* e) => (dy*)e;

    internal static dx* ByteVectorPairSecond(dz* e) => (dx*)e;

    internal static dw* ByteConstIteratorCtor(dw* e, byte* _Parg, _Container_base0* _Pvector)
    {
        *(byte**)e = _Parg;
        AdoptIterator((_Iterator_base0*)e, _Pvector);
        return e;
    }

    internal static void ByteDeallocateRaw(ea* e, byte* _Ptr, ulong _Count)
    {
        tv(_Ptr, _Count, 1);
    }

    internal static activatable_t* ForwardActivatable(activatable_t* _Arg) => _Arg;

    internal static void ActivatableAllocTraitsConstruct(dr* _Al, activatable_t* _Ptr, activatable_t* e)
    {
        ams(_Al, _Ptr, ForwardActivatable(e));
    }

    internal static activatable_t* MoveActivatable(activatable_t* _Arg) => _Arg;

    internal static void ActivatableAllocTraitsConstructMove(dr* _Al, activatable_t* _Ptr, activatable_t* e)
    {
        amt(_Al, _Ptr, MoveActivatable(e));
    }

    internal static void StringDestroyTraits(dq* _Al, ak* _Ptr)
    {
        StringDestroyAt(_Al, _Ptr);
    }

    internal static void TreeNodePtrDestroyTraits(dq* _Al, de** _Ptr)
    {
        TreeNodePtrDestroyAt(_Al, _Ptr);
    }

    internal static dh* ForwardComparator(dh* _Arg) => _Arg;

    internal static _Zero_then_variadic_args_t* ForwardZeroArgs(_Zero_then_variadic_args_t* _Arg) => _Arg;

    internal static dm* StringSetPairFirstCtor(dm* e, _Zero_then_variadic_args_t A_1)
    {
        StringSetNodeAllocatorCtor((dn*)e);
        ami((df*)e);
        return e;
    }

    internal static sbyte* ForwardCharValue(sbyte* _Arg) => _Arg;

    internal static de** ForwardTreeNodePtr(de** _Arg) => _Arg;

    internal static void TreeNodePtrConstructTraits(dq* _Al, de** _Ptr, de** e)
    {
        TreeNodePtrConstructAt(_Al, _Ptr, ForwardTreeNodePtr(e));
    }

    /// <summary>
    /// Byte-vector pair construction builds the stateless allocator, then calls amf on the pointer
    /// triple.
    /// </summary>
    internal static dz* ByteVectorPairCtor(dz* e, _Zero_then_variadic_args_t A_1)
    {
        ByteAllocatorCtor((dx*)e);
        amf((dy*)e);
        return e;
    }

    internal static void ByteDestroyRange(byte* _First, byte* _Last, dx* _Al)
    {
        ah a = default(ah);
        ByteDestroyRangeTrivial(_First, _Last, _Al, a);
    }

    internal static dx* ByteAllocatorCtor(dx* e)
    {
        ByteAllocatorInit((ea*)e);
        return e;
    }

    internal static cv* StringSetIteratorDecrement(cv* e)
    {
        StringSetIteratorBaseDecrement((dd*)e);
        return e;
    }

    internal static dn* StringSetNodeAllocatorCtor(dn* e)
    {
        TreeNodeAllocatorInit((dq*)e);
        return e;
    }

    internal static dh* StringSetComparatorRef(dg* e) => StringSetPairComparatorRef((dl*)e);

    internal static void StringSetCheckSize(da* e, _Nil A_1)
    {
    }

    /// <summary>
    /// In-order predecessor. From the nil head (end), the result is the rightmost element. With a
    /// non-nil left child, it is that subtree's maximum. Otherwise the method climbs while the node
    /// is its parent's left child, then takes the parent unless the climb stopped on a nil node.
    /// Decrementing begin is not defined.
    /// </summary>
    internal static dd* StringSetIteratorBaseDecrement(dd* e)
    {
        de* node = *(de**)e;
        if (*aiu(node) != 0)
        {
            *(de**)e = *(de**)air(node);
        }
        else if (*aiu(*TreeNodeLeftRef(node)) == 0)
        {
            *(de**)e = TreeMaximumRaw(*TreeNodeLeftRef(node));
        }
        else
        {
            de* parent;
            while (true)
            {
                parent = *(de**)ais(*(de**)e);
                if (*aiu(parent) != 0 || *(de**)e != *TreeNodeLeftRef(parent))
                {
                    break;
                }
                *(de**)e = parent;
            }
            if (*aiu(*(de**)e) == 0)
            {
                *(de**)e = parent;
            }
        }
        return e;
    }

    internal static dh* StringSetPairComparatorRef(dl* e) => (dh*)e;

    internal static dq* TreeNodeAllocatorInit(dq* e) => e;

    internal static ea* ByteAllocatorInit(ea* e) => e;

    internal static ak* ForwardStringValue(ak* _Arg) => _Arg;

    /// <summary>
    /// Flag 0 runs only the string's cleanup through vr; it does not free the 32-byte object,
    /// because that storage belongs to the tree node.
    /// </summary>
    internal static void StringDestroyAt(dq* e, ak* _Ptr)
    {
        StringScalarDeletingDtor(_Ptr, 0);
    }

    internal static void ActivatableDestroy(dk* e, activatable_t* _Ptr)
    {
        ActivatableDestroyTraits((dr*)e, _Ptr);
    }

    internal static void TreeNodePtrDestroyAt(dq* e, de** _Ptr)
    {
    }

    internal static activatable_t* UnwrapActivatable(activatable_t* _Src) => _Src;

    internal static activatable_t** StoreActivatablePtr(activatable_t** _Dest, activatable_t* _Src)
    {
        *_Dest = _Src;
        return _Dest;
    }

    internal static void TreeNodePtrConstructAt(dq* e, de** _Ptr, de** s)
    {
        de** ptr = (de**)@new(8, _Ptr);
        if (ptr != null)
        {
            *ptr = *ForwardTreeNodePtr(s);
        }
    }

    internal static void ByteDestroyRangeTrivial(byte* A_0, byte* A_1, dx* A_2, ah A_3)
    {
    }

    /// <summary>
    /// Runs vr on the string. When bit 1 of A_0 is set, it also frees the 32-byte object itself.
    /// The object address is returned in both cases.
    /// </summary>
    internal static void* StringScalarDeletingDtor(ak* e, uint A_0)
    {
        vr(e);
        if ((A_0 & 1) != 0)
        {
            delete(e, 32);
        }
        return e;
    }

    internal static ulong StringSetMaxSize(da* e)
    {
        _Nil a = default(_Nil);
        ulong result = StringSetNodeAllocatorMaxSize(StringSetNodeAllocatorRef((dg*)e), a);
        return result;
    }

    internal static ulong StringSetNodeAllocatorMaxSize(dn* e, _Nil A_1) => TreeNodeAllocTraitsMaxSize((dq*)e);

    internal static dn* StringSetNodeAllocatorRef(dg* e) => StringSetPairNodeAllocatorRef(StringSetPairFirst((dl*)e));

    internal static dn* StringSetPairNodeAllocatorRef(dm* e) => (dn*)e;

    internal static ulong TreeNodeAllocTraitsMaxSize(dq* _Al)
    {
        ulong result = TreeNodeMaxSize(_Al);
        return result;
    }

    /// <summary>
    /// Largest count of 64-byte tree nodes whose byte size fits a ulong: ulong.MaxValue / 64.
    /// </summary>
    internal static ulong TreeNodeMaxSize(dq* e)
    {
        ulong num = 288230376151711743;
        return num;
    }

    /// <summary>
    /// Builds a node holding a copy of _Val through anr.
    /// </summary>
    internal static de* StringSetBuyNode(da* e, _Nil A_1, ak* _Val) => anr((dg*)e, ForwardStringValue(_Val));

    internal static cv* ForwardStringSetIterator(cv* _Arg) => _Arg;

    internal static bool* ForwardBool(bool* _Arg) => _Arg;

    internal static cv* ForwardStringSetIteratorValue(cv* _Arg) => _Arg;

    internal static void ActivatableDestroyTraits(dr* _Al, activatable_t* _Ptr)
    {
        ActivatableDestroyAt(_Al, _Ptr);
    }

    internal static _Any_tag* AnyTagCtor(_Any_tag* e, ah* A_0) => e;

    internal static activatable_t* ForwardActivatableValue(activatable_t* _Arg) => _Arg;

    internal static void ActivatableDestroyAt(dr* e, activatable_t* _Ptr)
    {
        ActivatableScalarDeletingDtor(_Ptr, 0);
    }

    internal static void ActivatableAllocatorConstruct(dk* e, activatable_t* _Ptr, activatable_t* s)
    {
        ActivatableAllocTraitsConstructValue((dr*)e, _Ptr, ForwardActivatableArg(s));
    }

    /// <summary>
    /// Tears down the record through aes. When bit 1 of A_0 is set, it also frees its 424 bytes.
    /// ActivatableDestroyAt passes 0 so that vector storage is never freed record by record.
    /// </summary>
    internal static void* ActivatableScalarDeletingDtor(activatable_t* e, uint A_0)
    {
        aes(e);
        if ((A_0 & 1) != 0)
        {
            delete(e, 424);
        }
        return e;
    }

    internal static void StringSetDestroyNode(dg* e, de* _Pnode)
    {
        TreeNodePtrDestroy(StringSetNodeAllocator(e), AddressOfTreeNodePtr(TreeNodeLeft(_Pnode)));
        TreeNodePtrDestroy(StringSetNodeAllocator(e), AddressOfTreeNodePtr(TreeNodeParent(_Pnode)));
        TreeNodePtrDestroy(StringSetNodeAllocator(e), AddressOfTreeNodePtr(TreeNodeRight(_Pnode)));
        StringSetNodeDeallocate(StringSetNodeAllocator(e), _Pnode, 1);
    }

    internal static void StringConstructInNode(dn* e, ak* _Ptr, ak* s)
    {
        StringConstructTraits((dq*)e, _Ptr, ForwardStringValue(s));
    }

    internal static activatable_t* ForwardActivatableArg(activatable_t* _Arg) => _Arg;

    internal static void ActivatableAllocTraitsConstructValue(dr* _Al, activatable_t* _Ptr, activatable_t* e)
    {
        ActivatableConstructAt(_Al, _Ptr, ForwardActivatableArg(e));
    }

    internal static void StringConstructTraits(dq* _Al, ak* _Ptr, ak* e)
    {
        aoc(_Al, _Ptr, ForwardStringValue(e));
    }

    /// <summary>
    /// Builds one activatable_t in place from s through ayw; a null slot is skipped.
    /// </summary>
    internal static void ActivatableConstructAt(dr* e, activatable_t* _Ptr, activatable_t* s)
    {
        activatable_t* ptr = (activatable_t*)@new(424, _Ptr);
        if (ptr != null)
        {
            ayw(ptr, ForwardActivatableArg(s));
        }
    }

    internal static LicenseServerTools* LicenseServerToolsCtor(LicenseServerTools* e) => e;

    internal static void LicenseServerToolsDtor(LicenseServerTools* e)
    {
    }

    /// <summary>
    /// Appends to a buffer that is assumed to hold 260 characters. strcat_s returns a nonzero error
    /// code, rather than overflowing, when the result would not fit.
    /// </summary>
    internal static int AppendPath(a.bp* _Destination, sbyte* _Source) => strcat_s((sbyte*)_Destination, 260, _Source);

    /// <summary>
    /// The URL must be non-empty. The credential must have the form user:password, with exactly one
    /// colon and both sides non-empty, so a password containing a colon is rejected. On that
    /// rejection zfnos has already been assigned, and the caller receives the object together with
    /// HResultInvalidArg.
    /// </summary>
    internal static int CreateSapService(sbyte* urlSAPServices, sbyte* _serviceCredential, int requestTimeout, sbyte* proxy, ref ZFNOCLMService zfnos)
    {
        string credential = null;
        string[] parts = null;
        if (urlSAPServices == null || *urlSAPServices == 0)
        {
            return HResultInvalidArg;
        }
        zfnos = new ZFNOCLMService(toString(urlSAPServices), requestTimeout);
        if (zfnos == null)
        {
            return HResultOutOfMemory;
        }
        credential = toString(_serviceCredential);
        parts = credential?.Split(new char[] { ':' });
        if (parts == null || parts.Length != 2 || string.IsNullOrEmpty(parts[0]) || string.IsNullOrEmpty(parts[1]))
        {
            return HResultInvalidArg;
        }
        // Credentials are attached and sent with the first request because PreAuthenticate is
        // true. The local split parts and the credential string are then dropped.
        zfnos.Credentials = new System.Net.NetworkCredential(parts[0], parts[1]);
        parts[1] = null;
        parts[0] = null;
        parts = null;
        credential = null;
        zfnos.PreAuthenticate = true;
        // A proxy is applied only when one is given. createWebProxy may still return null for a
        // spec with fewer than two fields, which leaves Proxy set to null.
        if (proxy != null && *proxy != 0)
        {
            zfnos.Proxy = createWebProxy(proxy);
        }
        return HResultOk;
    }

    /// <summary>
    /// Both output strings are cleared first. A returned value of "1" maps to 0. Any other
    /// non-empty value is cut at the first '?', so host/path?a=b becomes host/path, and 1 is
    /// returned. An empty value or a negative code from apb leaves urlPortal empty and returns
    /// apb's code.
    /// </summary>
    internal static int GetPortalUrl(OfflineFile* offlineFile, sbyte* entitlementID, ak* urlPortal, ak* errorMessage)
    {
        int num;
        string url = null;
        StringClear(errorMessage);
        StringClear(urlPortal);
        if (entitlementID == null || *entitlementID == 0)
        {
            return HResultInvalidArg;
        }
        num = apb(offlineFile, entitlementID, td, ref url);
        if (num >= 0 && !string.IsNullOrEmpty(url))
        {
            if (url == "1")
            {
                num = 0;
            }
            else
            {
                toString(url.Split(new char[] { '?' })[0], urlPortal);
                num = 1;
            }
        }
        return num;
    }

    /// <summary>
    /// The set iterator's value is the string stored in the node it points to, read through aiq.
    /// </summary>
    internal static ak* StringSetIteratorValue(cv* e) => aiq(*(de**)e);

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool StringSetEmpty(da* e) => StringSetSize(e) == 0;

    /// <summary>
    /// The set's element count is read from a stored field through ayy; nodes are not counted.
    /// </summary>
    internal static ulong StringSetSize(da* e) => (ulong)*(long*)ayy((dg*)e);

    internal static cv* StringSetBegin(da* e, cv* s)
    {
        StringSetIteratorCtor(s, *StringSetLeftmost(e), StringSetData((dg*)e));
        return s;
    }

    /// <summary>
    /// StringToNative has the same behaviour as toString(string, ak*): an ANSI copy into rlt, or
    /// HResultPointer for null.
    /// </summary>
    internal static int StringToNative(string s, ak* rlt)
    {
        if (s != null)
        {
            IntPtr intPtr = Marshal.StringToHGlobalAnsi(s);
            StringSet(rlt, (sbyte*)intPtr.ToPointer());
            Marshal.FreeHGlobal(intPtr);
            return HResultOk;
        }
        return HResultPointer;
    }

    /// <summary>
    /// ExceptionToHResult has the same behaviour as toHRESULT: a negative HResult is passed through
    /// and everything else becomes HResultUnexpected.
    /// </summary>
    internal static int ExceptionToHResult(Exception e)
    {
        System.Reflection.PropertyInfo property = null;
        try
        {
            property = typeof(Exception).GetProperty("HResult", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.GetProperty);
            if (property != null)
            {
                int num = (int)property.GetValue(e, null);
                if (num < 0)
                {
                    return num;
                }
            }
        }
        catch (Exception)
        {
        }
        return HResultUnexpected;
    }

    /// <summary>
    /// An empty or null server name is rejected. Otherwise an SNTP client is built for that server,
    /// and the return value of UpdateSystemTime, with its maximum allowed difference and error
    /// text, is returned unchanged.
    /// </summary>
    internal static int SynchronizeTime(sbyte* timeServer, uint maxDifference, ak* errorMessage)
    {
        SNTPClient client = null;
        if (timeServer == null || *timeServer == 0)
        {
            return HResultInvalidArg;
        }
        client = new SNTPClient(new string(timeServer));
        if (client == null)
        {
            return HResultOutOfMemory;
        }
        return client.UpdateSystemTime(maxDifference, errorMessage);
    }

    /// <summary>
    /// Wraps both the original load failure and the failure raised during cleanup, so neither is
    /// lost.
    /// </summary>
    internal static void ThrowNestedModuleLoadException(Exception innerException, Exception nestedException)
    {
        throw new b.ModuleLoadExceptionHandlerException("A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n", innerException, nestedException);
    }

    internal static void ThrowModuleLoadException(string errorMessage)
    {
        throw new b.ModuleLoadException(errorMessage);
    }

    internal static void ThrowModuleLoadException(string errorMessage, Exception innerException)
    {
        throw new b.ModuleLoadException(errorMessage, innerException);
    }

    /// <summary>
    /// Handlers registered here are run by the module uninitializer; InitializeUninitializer adds
    /// DomainUnload this way.
    /// </summary>
    internal static void RegisterModuleUninitializer(EventHandler handler)
    {
        b.ModuleUninitializer._ModuleUninitializer.AddHandler(handler);
    }

    /// <summary>
    /// True only when the recorded native DllMain reason value is greater than 1.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool __scrt_is_safe_for_managed_code() => __scrt_native_dllmain_reason > 1;

    /// <summary>
    /// Does no work apart from keeping a value alive and returns 0, which is success.
    /// </summary>
    [SecuritySafeCritical]
    internal static int DefaultDomainCallback(void* cookie)
    {
        GC.KeepAlive(int.MaxValue);
        return 0;
    }

    /// <summary>
    /// Native initialization is needed in two cases. Either app() holds and ri is not yet set, or
    /// apq() holds, ro is not set and the native startup state is still uninitialized.
    /// </summary>
    [SecuritySafeCritical]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool NeedsNativeInitialization() => (app() && !ri) || (apq() && !ro && __scrt_current_native_startup_state == __scrt_native_startup_state.uninitialized);

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ModuleInitialized() => rg;

    /// <summary>
    /// These Reset methods return each piece of module state to its starting value so that
    /// initialization can run again.
    /// </summary>
    internal static void ResetUninitializeRegistered()
    {
        uninitializeRegistered = 0;
    }

    internal static void ResetUninitializeDone()
    {
        uninitializeDone = 0;
    }

    internal static void ResetEntered()
    {
        entered = false;
    }

    internal static void ResetNativeProgress()
    {
        nativeProgress = b.Progress.NotStarted;
    }

    internal static void ResetPerProcessProgress()
    {
        perProcessProgress = b.Progress.NotStarted;
    }

    internal static void ResetPerAppDomainProgress()
    {
        perAppDomainProgress = b.Progress.NotStarted;
    }

    internal static void ResetInitializationProgress()
    {
        initializationProgress = b.Progress.NotStarted;
    }

    /// <summary>
    /// The failure message is set in the GC root before apt runs, so if apt throws,
    /// LanguageSupportInitialize reports this default-appdomain text.
    /// </summary>
    [SecuritySafeCritical]
    internal static void InitializeDefaultDomain(b.LanguageSupport* e)
    {
        GcRootSet((ex*)e, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
        apt();
    }

    /// <summary>
    /// Sets the registration failure message, then registers DomainUnload for the unload events.
    /// </summary>
    [SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static void InitializeUninitializer(b.LanguageSupport* e)
    {
        GcRootSet((ex*)e, "The C++ module failed to load during registration for the unload events.\n");
        RegisterModuleUninitializer(new EventHandler(DomainUnload));
    }

    [SecurityCritical]
    internal static void AppExitCallback()
    {
        _app_exit_callback();
    }

    /// <summary>
    /// Runs the exit callbacks and clears ri. If rl is set, it also runs _cexit, marks native
    /// startup as uninitialized and clears rl. ro is cleared in every case, and 0 is returned.
    /// </summary>
    [SecurityCritical]
    internal static int DefaultDomainExitCallback(void* cookie)
    {
        _exit_callback();
        ri = false;
        if (rl)
        {
            _cexit();
            __scrt_current_native_startup_state = __scrt_native_startup_state.uninitialized;
            rl = false;
        }
        ro = false;
        return 0;
    }

    /// <summary>
    /// Runs only after registration, and only once, because the Interlocked swap lets only the
    /// first caller through. Each run decrements rj and calls the app exit callbacks; the caller
    /// that brings rj to 0 also runs aqk.
    /// </summary>
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    [System.Runtime.ConstrainedExecution.PrePrepareMethod]
    [SecurityCritical]
    internal static void DomainUnload(object A_0, EventArgs A_1)
    {
        if (uninitializeRegistered != 0 && Interlocked.Exchange(ref uninitializeDone, 1) == 0)
        {
            bool last = Interlocked.Decrement(ref rj) == 0;
            AppExitCallback();
            if (last)
            {
                aqk();
            }
        }
    }

    /// <summary>
    /// Same decrement-and-exit sequence as DomainUnload, used when loading fails. Any exception
    /// thrown here is combined with the original failure in a nested module-load exception.
    /// </summary>
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    [SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static void Cleanup(b.LanguageSupport* e, Exception innerException)
    {
        try
        {
            bool last = Interlocked.Decrement(ref rj) == 0;
            AppExitCallback();
            if (last)
            {
                aqk();
            }
        }
        catch (Exception nestedException)
        {
            ThrowNestedModuleLoadException(innerException, nestedException);
        }
    }

    /// <summary>
    /// A LanguageSupport value keeps a GCHandle in its first 8 bytes. The constructor allocates it
    /// and the destructor frees it.
    /// </summary>
    [SecurityCritical]
    internal static b.LanguageSupport* LanguageSupportCtor(b.LanguageSupport* e)
    {
        GcRootAlloc((ex*)e);
        return e;
    }

    [SecurityCritical]
    internal static void LanguageSupportDtor(b.LanguageSupport* e)
    {
        GcRootFree((ex*)e);
    }

    /// <summary>
    /// Each stage first stores its own failure text in the GC root, so the thrown
    /// ModuleLoadException names the stage that failed. Cleanup runs only when rj was incremented,
    /// which keeps the count balanced.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [SecurityCritical]
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    internal static void LanguageSupportInitialize(b.LanguageSupport* e)
    {
        bool incremented = false;
        RuntimeHelpers.PrepareConstrainedRegions();
        try
        {
            GcRootSet((ex*)e, "The C++ module failed to load.\n");
            // The increment and flag set sit in the finally block of an empty try inside a
            // constrained region. A thread abort therefore cannot land between them, and Cleanup
            // never decrements a count that was not raised.
            RuntimeHelpers.PrepareConstrainedRegions();
            try
            {
            }
            finally
            {
                Interlocked.Increment(ref rj);
                incremented = true;
            }
            aqh(e);
        }
        catch (Exception exception)
        {
            if (incremented)
            {
                Cleanup(e, exception);
            }
            ThrowModuleLoadException(GcRootGetString((ex*)e), exception);
        }
    }

    /// <summary>
    /// Reads the handle stored in the first 8 bytes and returns its target, the last message set by
    /// GcRootSet.
    /// </summary>
    [SecuritySafeCritical]
    internal static string GcRootGetString(ex* e)
    {
        IntPtr handle = new IntPtr(*(long*)e);
        GCHandle gcHandle = (GCHandle)handle;
        return (string)gcHandle.Target;
    }

    [SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static ex* GcRootSet(ex* e, string t)
    {
        IntPtr handle = new IntPtr(*(long*)e);
        GCHandle gcHandle = (GCHandle)handle;
        gcHandle.Target = t;
        return e;
    }

    /// <summary>
    /// Frees the handle and zeroes the stored value so a stale handle is not reused. Calling it a
    /// second time would free a null handle.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [SecurityCritical]
    internal static void GcRootFree(ex* e)
    {
        IntPtr handle = new IntPtr(*(long*)e);
        GCHandle gcHandle = (GCHandle)handle;
        gcHandle.Free();
        *(long*)e = 0;
    }

    /// <summary>
    /// Allocates a normal GC handle with a null target and stores its value in the first 8 bytes;
    /// GcRootSet later fills in the message string.
    /// </summary>
    [SecuritySafeCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static ex* GcRootAlloc(ex* e)
    {
        IntPtr handle = (IntPtr)GCHandle.Alloc(null);
        *(void**)e = handle.ToPointer();
        return e;
    }

    /// <summary>
    /// Returns the stored lock handle boxed as a GCHandle, or null when no handle value is stored.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [SecurityCritical]
    internal static ValueType GetLockHandle()
    {
        if (lockHandle != null)
        {
            IntPtr handle = new IntPtr(lockHandle);
            return GCHandle.FromIntPtr(handle);
        }
        return null;
    }

    [SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static void SetLockObject(object value)
    {
        lockHandle = null;
        aqx(value);
    }

    [SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsLockInitialized() => aqy() != null;

    /// <summary>
    /// The first reference, when no lock object exists, creates a new object and resets the count
    /// to 0. Every call then adds one, so n calls to InitializeLock need n calls to
    /// UninitializeLock.
    /// </summary>
    [SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static void AddLockRef()
    {
        if (!IsLockInitialized())
        {
            SetLockObject(new object());
            lockRefCount = 0;
        }
        lockRefCount = lockRefCount + 1;
    }

    /// <summary>
    /// Each call removes one reference; when the count reaches 0, aqz runs.
    /// </summary>
    [SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static void RemoveLockRef()
    {
        lockRefCount = lockRefCount - 1;
        if (lockRefCount == 0)
        {
            aqz();
        }
    }

    /// <summary>
    /// Both methods use Monitor on the object returned by aqy. EnterLock and ExitLock must be
    /// paired on the same thread, and both require the lock to be initialized.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [SecurityCritical]
    internal static void EnterLock()
    {
        Monitor.Enter(aqy());
    }

    [System.Diagnostics.DebuggerStepThrough]
    [SecurityCritical]
    internal static void ExitLock()
    {
        Monitor.Exit(aqy());
    }

    /// <summary>
    /// The Try forms first check that a lock object exists; if none does, they return false without
    /// touching Monitor.
    /// </summary>
    [SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool TryEnterLock()
    {
        bool result = false;
        if (IsLockInitialized())
        {
            EnterLock();
            result = true;
        }
        return result;
    }

    [System.Diagnostics.DebuggerStepThrough]
    [SecurityCritical]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool TryExitLock()
    {
        bool result = false;
        if (IsLockInitialized())
        {
            ExitLock();
            result = true;
        }
        return result;
    }

    /// <summary>
    /// Adds a reference and reports whether a lock object now exists.
    /// </summary>
    [SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool InitializeLock()
    {
        AddLockRef();
        return IsLockInitialized();
    }

    [System.Diagnostics.DebuggerStepThrough]
    [SecurityCritical]
    internal static void UninitializeLock()
    {
        RemoveLockRef();
    }

    /// <summary>
    /// Allocates 256 bytes, room for 32 eight-byte function pointers, and stores the encoded start
    /// in both sa and se, so the list starts empty with capacity 32. It returns 1 only when the
    /// lock is ready and 0 otherwise, without allocating.
    /// </summary>
    [SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static int _initatexit_m()
    {
        int result = 0;
        if (InitializeLock())
        {
            IntPtr memory = Marshal.AllocHGlobal(256);
            sa = (delegate*<void>*)EncodePointer(memory.ToPointer());
            se = sa;
            sb = 32;
            result = 1;
        }
        return result;
    }

    /// <summary>
    /// Same table setup for the per-domain exit list, but it returns 1 even when the lock is not
    /// ready and nothing was allocated.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [SecurityCritical]
    internal static int _initatexit_app_domain()
    {
        if (InitializeLock())
        {
            IntPtr memory = Marshal.AllocHGlobal(256);
            __onexitbegin_app_domain = (delegate*<void>*)EncodePointer(memory.ToPointer());
            __onexitend_app_domain = __onexitbegin_app_domain;
            __exit_list_size_app_domain = 32;
        }
        return 1;
    }

    [System.Diagnostics.DebuggerStepThrough]
    internal static ModuleHandle GetThisModuleHandle() => typeof(b.ThisModule).Module.ModuleHandle;

    /// <summary>
    /// Treats the pointer value as a metadata token, resolves it to a method in this module, and
    /// returns that method's native entry point as a function pointer.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [SecurityCritical]
    internal static delegate*<void*> ResolveMethod(delegate*<void*> methodToken)
    {
        ModuleHandle module = GetThisModuleHandle();
        RuntimeMethodHandle method = module.ResolveMethodHandle((int)(long)(void*)methodToken);
        IntPtr functionPointer = method.GetFunctionPointer();
        return (delegate*<void*>)functionPointer.ToPointer();
    }
}
