/*
 * Checks the module's load and unload sequence: the start stages and their progress states, how a
 * domain unload runs the exit lists, how failures in a start stage or in cleanup are wrapped, and
 * when managed code may run. Several tests tear the module down and restart it through
 * ModuleState, so each one leaves the module started for the next.
 */
using Xunit;

public unsafe class ModuleTests {
    [Fact]
    public void StartRunsEveryStageAndSetsUpBothExitLists()
    {
        // After start, every stage reports Finished and both exit lists exist with their initial
        // 32 slots.
        Assert.Equal(1, Module1.Initialized);
        Assert.True(Module1.IsDefaultDomain);
        Assert.Equal(CrtImplementationDetails.Progress.State.Finished, Module1.InitializedNative);
        Assert.Equal(CrtImplementationDetails.Progress.State.Finished, Module1.InitializedPerProcess);
        Assert.Equal(CrtImplementationDetails.Progress.State.Finished, Module1.InitializedPerAppDomain);
        Assert.Equal(__enative_startup_state.initialized, Module1.__native_startup_state);
        Assert.True(Module1.__onexitbegin_app_domain != null && Module1.__onexitbegin_m != null);
        Assert.Equal(32U, Module1.__exit_list_size_app_domain);
        Assert.Equal(32U, Module1.__exit_list_size_m);
        Assert.True(Module1.NeedsUninitialization());
    }

    [Fact]
    public void NeedsInitializationUntilTheDefaultDomainStartRuns()
    {
        ModuleState.TearDown();
        Assert.True(Module1.NeedsInitialization());
        ModuleState.Restart();
        Assert.False(Module1.NeedsInitialization());
    }

    [Fact]
    public void DomainUnloadRunsTheAppDomainListAndOnlyTheLastUserTheProcessList()
    {
        ModuleState.Calls.Clear();
        ModuleState.RegisterAppDomain(&ModuleState.First);
        ModuleState.RegisterProcess(&ModuleState.Process);
        // The extra user stands for another domain still using the module, so the first unload
        // runs only the app-domain list and keeps the per-process state.
        System.Threading.Interlocked.Increment(ref Module1.UserCount);

        Module1.DomainUnload(null, System.EventArgs.Empty);
        Assert.Equal(new[] { "first" }, ModuleState.Calls);
        Assert.True(Module1.IsPerProcessInitialized && Module1.IsDefaultDomainInitialized);

        // A repeated unload before ResetUninitialized does nothing, so UserCount is still 1.
        Module1.DomainUnload(null, System.EventArgs.Empty);
        Assert.Equal(1, Module1.UserCount);

        Module1.ResetUninitialized();
        // Once reset, the unload acts as the last user. The app-domain list, already emptied, adds
        // nothing, and the process list runs. Afterwards the native and per-process state is
        // uninitialized and both lists are freed.
        Module1.DomainUnload(null, System.EventArgs.Empty);
        Assert.Equal(new[] { "first", "process" }, ModuleState.Calls);
        Assert.False(Module1.IsPerProcessInitialized || Module1.IsNativeInitialized || Module1.OwnsNativeStartup || Module1.IsDefaultDomainInitialized);
        Assert.Equal(__enative_startup_state.uninitialized, Module1.__native_startup_state);
        Assert.True(Module1.__onexitbegin_m == null && Module1.__onexitbegin_app_domain == null);
        ModuleState.Restart();
    }

    [Fact]
    public void FailingStageSurfacesAsModuleLoadExceptionWithItsMessage()
    {
        ModuleState.TearDown();
        // A lock handle of another app domain makes the per-process stage fail.
        System.AppDomain other = System.AppDomain.CreateDomain("other");
        HandleMaker maker = (HandleMaker)other.CreateInstanceAndUnwrap(typeof(HandleMaker).Assembly.FullName, typeof(HandleMaker).FullName);
        Module1.LockHandle = maker.Allocate().ToPointer();
        try {
            // Restart reaches the start through reflection, so the module's exception arrives
            // wrapped in TargetInvocationException. The ModuleLoadException names the
            // default-appdomain stage and keeps the original failure as its inner exception.
            System.Exception exception = Assert.Throws<System.Reflection.TargetInvocationException>(() => ModuleState.Restart()).InnerException;
            Assert.IsType<CrtImplementationDetails.ModuleLoadException>(exception);
            Assert.Equal("The C++ module failed to load while attempting to initialize the default appdomain.\n", exception.Message);
            Assert.NotNull(exception.InnerException);
            // A failed start leaves no user counted.
            Assert.Equal(0, Module1.UserCount);
        } finally {
            // The foreign handle is cleared and the default domain uninitialized, so Restart
            // begins from a torn-down module.
            Module1.LockHandle = null;
            Module1.UninitializeDefaultDomain(null);
            ModuleState.Restart();
        }
    }

    [Fact]
    public void FailingCleanupKeepsTheLoadFailureAndItsOwn()
    {
        // The Throw entry makes the app-domain exit list fail while Cleanup runs.
        ModuleState.RegisterAppDomain(&ModuleState.Throw);
        System.Exception loadFailure = new System.Exception("load");
        CrtImplementationDetails.LanguageSupport languageSupport;
        Module1.LanguageSupportConstruct(&languageSupport);
        try {
            // When cleanup itself throws during a load failure, Cleanup raises
            // ModuleLoadExceptionHandlerException. It carries the load failure as its inner
            // exception and the cleanup error as its nested exception.
            Module1.Cleanup(&languageSupport, loadFailure);
            Assert.Fail("Cleanup did not throw");
        } catch (CrtImplementationDetails.ModuleLoadExceptionHandlerException exception) {
            Assert.Same(loadFailure, exception.InnerException);
            Assert.Equal("exit callback", exception.NestedException.Message);
        } finally {
            Module1.LanguageSupportDestruct(&languageSupport);
            Module1.UninitializeAppDomain();
            Module1.UninitializeDefaultAppDomain();
            ModuleState.Restart();
        }
    }

    [Fact]
    public void ManagedCodeIsUnsafeOnlyInProcessAttachAndDetach()
    {
        try {
            Assert.True(Module1.IsSafeForManagedCode());
            // Reasons 0 and 1 are the DllMain process-detach and process-attach reasons, during
            // which managed code is reported unsafe; reason 2 is allowed.
            Module1.__native_dllmain_reason = 0U;
            Assert.False(Module1.IsSafeForManagedCode());
            Module1.__native_dllmain_reason = 1U;
            Assert.False(Module1.IsSafeForManagedCode());
            Module1.__native_dllmain_reason = 2U;
            Assert.True(Module1.IsSafeForManagedCode());
        } finally {
            // The reason is restored so that later tests again find managed code safe.
            Module1.__native_dllmain_reason = uint.MaxValue;
        }
    }
}

/// <summary>
/// An instance is created inside another app domain and used through a proxy, so the GCHandle it
/// allocates belongs to that domain and only the handle's raw value crosses back.
/// </summary>
public class HandleMaker : System.MarshalByRefObject {
    public System.IntPtr Allocate()
    {
        return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new object()));
    }
}
