namespace CrtImplementationDetails {
    internal class ThisModule {
    }

    internal class Progress {
        internal enum State {
            NotStarted = 0,
            Started,
            Finished
        }
    }

    /// <summary>
    /// The module's start-up object. It begins with the four-byte slot that holds the message of
    /// the stage being run.
    /// </summary>
    internal struct LanguageSupport {
        internal StringHandle message;
    }

    internal class ModuleLoadException : System.Exception {
        internal ModuleLoadException(string message) : base(message) {
        }

        internal ModuleLoadException(string message, System.Exception innerException) : base(message, innerException) {
        }
    }

    /// <summary>
    /// The cleanup after a load failure failed too: InnerException is the load failure and
    /// NestedException the cleanup's.
    /// </summary>
    internal class ModuleLoadExceptionHandlerException : ModuleLoadException {
        internal ModuleLoadExceptionHandlerException(string message, System.Exception innerException, System.Exception nestedException) : base(message, innerException) {
            NestedException = nestedException;
        }

        internal System.Exception NestedException { get; }
    }

    /// <summary>
    /// Runs the handlers that modules register, latest first and each once, when the current app
    /// domain unloads or the process exits.
    /// </summary>
    internal class ModuleUninitializer {
        internal static readonly ModuleUninitializer _ModuleUninitializer = new ModuleUninitializer();

        private readonly System.Collections.Generic.List<System.EventHandler> handlers = new System.Collections.Generic.List<System.EventHandler>();

        private ModuleUninitializer() {
            System.AppDomain.CurrentDomain.DomainUnload += new System.EventHandler(SingletonDomainUnload);
            System.AppDomain.CurrentDomain.ProcessExit += new System.EventHandler(SingletonDomainUnload);
        }

        internal void AddHandler(System.EventHandler handler) {
            lock (handlers) {
                handlers.Add(handler);
            }
        }

        private void SingletonDomainUnload(object source, System.EventArgs arguments) {
            System.EventHandler[] registered;
            lock (handlers) {
                registered = handlers.ToArray();
                handlers.Clear();
            }
            for (int index = registered.Length - 1; index >= 0; --index) {
                registered[index](source, arguments);
            }
        }
    }
}
