/*
 * Checks the two exit lists, one per app domain and one per process. Entries are added through
 * registration helpers and run in reverse order by their exit callbacks. Each callback then frees
 * its list, which its _initatexit function must re-create before further use. Registration depends
 * on the module lock, whose reference count decides when its handle is released.
 */
using Xunit;

public unsafe class ExitListTests {
    [Fact]
    public void EachListRunsLastRegisteredFirstAndIsEmptyAfterwards()
    {
        ModuleState.Calls.Clear();
        Assert.Equal(0, ModuleState.RegisterAppDomain(&ModuleState.First));
        Assert.Equal(0, ModuleState.RegisterAppDomain(&ModuleState.Second));
        Assert.Equal(0, ModuleState.RegisterAppDomain(&ModuleState.Third));
        // The callback runs entries last-registered-first, then frees the list and zeroes its
        // pointers and size, so a second call finds nothing to run.
        Module1._app_exit_callback();
        Assert.Equal(new[] { "third", "second", "first" }, ModuleState.Calls);
        Assert.True(Module1.__onexitbegin_app_domain == null && Module1.__onexitend_app_domain == null);
        Assert.Equal(0U, Module1.__exit_list_size_app_domain);
        Module1._app_exit_callback();
        Assert.Equal(3, ModuleState.Calls.Count);
        // Re-creating the list restores the state left by module start for the tests that follow.
        Module1._initatexit_app_domain();

        ModuleState.Calls.Clear();
        ModuleState.RegisterProcess(&ModuleState.First);
        ModuleState.RegisterProcess(&ModuleState.Second);
        ModuleState.RegisterProcess(&ModuleState.Third);
        Module1._exit_callback();
        Assert.Equal(new[] { "third", "second", "first" }, ModuleState.Calls);
        Assert.True(Module1.__onexitbegin_m == null && Module1.__onexitend_m == null);
        Assert.Equal(0U, Module1.__exit_list_size_m);
        Module1._initatexit_m();
    }

    [Fact]
    public void NullFunctionOrMissingLockRegistersNothing()
    {
        void** end = Module1.__onexitend_app_domain;
        // A null function is rejected with -1 and leaves the end of the list where it was.
        Assert.Equal(-1, ModuleState.RegisterAppDomain(null));
        Assert.True(Module1.__onexitend_app_domain == end);

        ModuleState.TearDown();
        Assert.False(Module1.IsLockCreated());
        // With the lock torn down, registration fails before allocating anything, and the list
        // stays null.
        Assert.Equal(-1, ModuleState.RegisterAppDomain(&ModuleState.First));
        Assert.True(Module1.__onexitbegin_app_domain == null);
        ModuleState.Restart();
    }

    [Fact]
    public void FullListGrowsAndKeepsEveryEntryInOrder()
    {
        ModuleState.Calls.Clear();
        System.Collections.Generic.List<string> expected = new System.Collections.Generic.List<string>();
        string[] names = { "first", "second", "third" };
        for (int index = 0; index < 1025; ++index) {
            // Cycling through three functions and inserting each name at the front of expected
            // builds the reverse order that the callback should produce.
            Assert.Equal(0, ModuleState.RegisterAppDomain(index % 3 == 0 ? &ModuleState.First : index % 3 == 1 ? &ModuleState.Second : &ModuleState.Third));
            expected.Insert(0, names[index % 3]);
            // The list starts at 32 slots and doubles when full: the 33rd entry gives 64, and the
            // 1024th fills 1024 exactly. The 1025th grows it by 512 to 1536 instead of doubling.
            if (index == 31) {
                Assert.Equal(32U, Module1.__exit_list_size_app_domain);
            } else if (index == 32) {
                Assert.Equal(64U, Module1.__exit_list_size_app_domain);
            } else if (index == 1023) {
                Assert.Equal(1024U, Module1.__exit_list_size_app_domain);
            }
        }
        Assert.Equal(1536U, Module1.__exit_list_size_app_domain);
        Module1._app_exit_callback();
        Assert.Equal(expected, ModuleState.Calls);
        Module1._initatexit_app_domain();
    }

    [Fact]
    public void LockLastsUntilItsLastReferenceIsReleased()
    {
        ModuleState.TearDown();
        try {
            // InitializeLock counts references. After two calls, one ReleaseLock leaves the lock
            // usable, and only the second frees the handle, after which TryEnterLock fails.
            Assert.True(Module1.InitializeLock());
            Assert.True(Module1.InitializeLock());
            Module1.ReleaseLock();
            Assert.True(Module1.IsLockCreated());
            Assert.True(Module1.TryEnterLock());
            Assert.True(Module1.TryExitLock());
            Module1.ReleaseLock();
            Assert.True(Module1.LockHandle == null);
            Assert.False(Module1.TryEnterLock());
        } finally {
            ModuleState.Restart();
        }
    }
}
