using System;

partial class libimgPINVOKE {

  /// <summary>
  /// Holds the exception that native code reported through a callback until the wrapper that made
  /// the call rethrows it. Each thread has its own pending exception.
  /// </summary>
  public class SWIGPendingException {

    [ThreadStatic]
    private static Exception pendingException = null;

    /// <summary>
    /// Records an exception for the current thread. A second one set before the first is retrieved
    /// is a fault of the bridge.
    /// </summary>
    public static void Set(Exception e) {
      if (pendingException != null)
        throw new ApplicationException("FATAL: An earlier pending exception from unmanaged code is missing a check", e);
      pendingException = e;
    }

    /// <summary>
    /// Takes the pending exception of the current thread, or null where there is none.
    /// </summary>
    public static Exception Retrieve() {
      Exception e = pendingException;
      pendingException = null;
      return e;
    }
  }
}
