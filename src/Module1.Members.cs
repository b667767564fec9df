internal partial class Module1 {
    /// <summary>
    /// The number of users of the module. Initialize adds one; DomainUnload and Cleanup take one
    /// away, and the one that brings it to zero runs the default-domain teardown.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static int UserCount;
    /// <summary>
    /// The per-process stage is done.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static bool IsPerProcessInitialized;
    /// <summary>
    /// The native stage is done.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static bool IsNativeInitialized;
    /// <summary>
    /// The default-domain start ran, so its teardown is owed.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static bool IsDefaultDomainInitialized;
    /// <summary>
    /// The native start-up was done here, so the C runtime is shut down with the module.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static bool OwnsNativeStartup;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static __enative_startup_state __native_startup_state;
    /// <summary>
    /// uint.MaxValue: the code is not running inside a DLL entry point.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static uint __native_dllmain_reason = uint.MaxValue;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static uint __exit_list_size_m;
    /// <summary>
    /// The per-process exit list: its begin and end are stored encoded, like the app-domain list's.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static unsafe void** __onexitbegin_m;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static unsafe void** __onexitend_m;

    /// <summary>
    /// The module's start: it runs before the first use of Module1.
    /// </summary>
    static unsafe Module1()
    {
    CrtImplementationDetails.LanguageSupport languageSupport;
    Module1.LanguageSupportConstruct(&languageSupport);
    try {
      Module1.Initialize(&languageSupport);
    } finally {
      Module1.LanguageSupportDestruct(&languageSupport);
    }
    }

    [System.Security.SecurityCritical()]
    internal static unsafe void InitializeCore(CrtImplementationDetails.LanguageSupport* t)
    {
    Module1.IsDefaultDomain = System.AppDomain.CurrentDomain.IsDefaultAppDomain();
    if (Module1.IsDefaultDomain && Module1.NeedsInitialization()) {
      Module1.InitializeDefaultAppDomain(t);
    }

    Module1.StringHandleAssign((StringHandle*)t, "The C++ module failed to load during appdomain initialization.\n");
    Module1.InitializedPerAppDomain = CrtImplementationDetails.Progress.State.Started;
    Module1._initatexit_app_domain();
    Module1.InitializedPerAppDomain = CrtImplementationDetails.Progress.State.Finished;

    Module1.InitializeUninitializer(t);
    Module1.Initialized = 1;
    }

    [System.Security.SecurityCritical()]
    internal static void InitializeDefaultDomain()
    {
    // Each stage runs only when its clause of NeedsInitialization says that it is owed.
    if (Module1.HasNative() && !Module1.IsNativeInitialized && Module1.__native_startup_state == __enative_startup_state.uninitialized) {
      Module1.InitializedNative = CrtImplementationDetails.Progress.State.Started;
      // The module has no native initializers to run between these two states.
      Module1.__native_startup_state = __enative_startup_state.initializing;
      Module1.__native_startup_state = __enative_startup_state.initialized;
      Module1.IsNativeInitialized = true;
      Module1.OwnsNativeStartup = true;
      Module1.InitializedNative = CrtImplementationDetails.Progress.State.Finished;
    }

    if (Module1.HasPerProcess() && !Module1.IsPerProcessInitialized) {
      Module1.InitializedPerProcess = CrtImplementationDetails.Progress.State.Started;
      Module1._initatexit_m();
      Module1.IsPerProcessInitialized = true;
      Module1.InitializedPerProcess = CrtImplementationDetails.Progress.State.Finished;
    }

    Module1.IsDefaultDomainInitialized = true;
    }

    /// <summary>
    /// The module has a per-process stage.
    /// </summary>
    internal static bool HasPerProcess()
    {
    return true;
    }

    /// <summary>
    /// The module has a native stage.
    /// </summary>
    internal static bool HasNative()
    {
    return true;
    }

    [System.Security.SecurityCritical()]
    internal static unsafe void UninitializeDefaultAppDomain()
    {
    if (Module1.NeedsUninitialization()) {
      Module1.UninitializeDefaultDomain(null);
      Module1.IsDefaultDomainInitialized = false;
    }
    }

    [System.Security.SecurityCritical()]
    internal static unsafe void _app_exit_callback()
    {
    Module1.RunExitList(ref Module1.__exit_list_size_app_domain, ref Module1.__onexitend_app_domain, ref Module1.__onexitbegin_app_domain);
    }

    [System.Security.SecurityCritical()]
    internal static unsafe void _exit_callback()
    {
    Module1.RunExitList(ref Module1.__exit_list_size_m, ref Module1.__onexitend_m, ref Module1.__onexitbegin_m);
    }

    /// <summary>
    /// Calls the entries of one exit list from the last registered to the first, frees the list,
    /// clears its three fields and releases the lock reference that its _initatexit took. A list
    /// that was never set up is left alone.
    /// </summary>
    private static unsafe void RunExitList(ref uint __exit_list_size, ref void** __onexitend, ref void** __onexitbegin)
    {
    if (__onexitbegin == null) {
      return;
    }
    void** begin = (void**)Module1.DecodePointer(__onexitbegin);
    void** end = (void**)Module1.DecodePointer(__onexitend);
    while (end > begin) {
      end = (void**)((nint)end - 4);
      // Entries are four bytes each. An entry is cleared before it is called, so a callback that
      // throws leaves only the ones not yet run.
      delegate*<void> func = (delegate*<void>)(nint)(*(int*)end);
      *(int*)end = 0;
      if (func != null) {
        func();
      }
    }
    System.Runtime.InteropServices.Marshal.FreeHGlobal((System.IntPtr)begin);
    __onexitbegin = null;
    __onexitend = null;
    __exit_list_size = 0U;
    Module1.ReleaseLock();
    }

    [System.Security.SecurityCritical()]
    internal static unsafe void AllocateLockHandle(object value)
    {
    System.Runtime.InteropServices.GCHandle gcHandle = System.Runtime.InteropServices.GCHandle.Alloc(value);
    Module1.LockHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(gcHandle).ToPointer();
    }

    [System.Security.SecuritySafeCritical()]
    internal static object GetLockObject()
    {
    System.ValueType lockHandle = Module1.GetLockHandle();
    if (lockHandle == null) {
      return null;
    }
    return ((System.Runtime.InteropServices.GCHandle)lockHandle).Target;
    }

    [System.Security.SecurityCritical()]
    internal static unsafe void FreeLockHandle()
    {
    ((System.Runtime.InteropServices.GCHandle)Module1.GetLockHandle()).Free();
    Module1.LockHandle = null;
    }

    /// <summary>
    /// Releases the heap buffer when the string is built and holds one, and leaves an inline
    /// string of _Newsize characters, terminated.
    /// </summary>
    internal static unsafe void WStringReset(std.wstring* t,bool _Built,uint _Newsize)
    {
    if (_Built && 8U <= (uint)*(int*)((nint)t + 20)) {
      Module1.delete(*(void**)t);
    }
    *(int*)((nint)t + 20) = 7;
    *(int*)((nint)t + 16) = (int)_Newsize;
    *(char*)((nint)t + (nint)(_Newsize * 2U)) = '\0';
    }

    /// <summary>
    /// Assigns at most _Count characters of _Right from _Roff.
    /// </summary>
    internal static unsafe std.wstring* WStringAssign(std.wstring* t,std.wstring* _Right,uint _Roff,uint _Count)
    {
    uint size = (uint)*(int*)((nint)_Right + 16);
    if (size - _Roff < _Count) {
      _Count = size - _Roff;
    }
    char* data = 8U <= (uint)*(int*)((nint)_Right + 20) ? *(char**)_Right : (char*)_Right;
    return Module1.WStringAssign(t, data + _Roff, _Count);
    }

    /// <summary>
    /// Assigns _Count characters from _Ptr. Text longer than the capacity moves to a new heap
    /// buffer of its length, and the old heap buffer is released after the copy.
    /// </summary>
    internal static unsafe std.wstring* WStringAssign(std.wstring* t,char* _Ptr,uint _Count)
    {
    char* data = 8U <= (uint)*(int*)((nint)t + 20) ? *(char**)t : (char*)t;
    if ((uint)*(int*)((nint)t + 20) < _Count) {
      char* grown = (char*)Module1.@new((_Count + 1U) * 2U);
      Module1.memmove(grown, _Ptr, _Count * 2U);
      Module1.WStringReset(t, true, 0U);
      *(char**)t = grown;
      *(int*)((nint)t + 20) = (int)_Count;
      data = grown;
    } else {
      Module1.memmove(data, _Ptr, _Count * 2U);
    }
    *(int*)((nint)t + 16) = (int)_Count;
    data[_Count] = '\0';
    return t;
    }

    /// <summary>
    /// Compares the _N0 characters from _Off with _Ptr[0.._Count): the first difference decides,
    /// and when there is none the shorter text is less.
    /// </summary>
    internal static unsafe int WStringCompare(std.wstring* t,uint _Off,uint _N0,char* _Ptr,uint _Count)
    {
    char* data = 8U <= (uint)*(int*)((nint)t + 20) ? *(char**)t : (char*)t;
    int result = Module1.CompareChars(data + _Off, _Ptr, _N0 < _Count ? _N0 : _Count);
    if (result != 0) {
      return result;
    }
    return _N0 < _Count ? -1 : (_N0 == _Count ? 0 : 1);
    }
}
