/*
 * Binds managed code to a native image-processing library through one static class of DllImport
 * declarations. On first construction, four nested helper types hand the native library managed
 * callbacks. Exception callbacks build a .NET exception and store it through SWIGPendingException,
 * chaining whatever was already pending as the inner exception. String callbacks turn native
 * character data into managed strings. Every other member is an extern entry point: callers pass
 * HandleRef values wrapping native pointers plus plain numbers, and get back plain values or raw
 * IntPtr pointers that this class neither tracks nor frees. Nothing here throws a stored
 * exception; raising it after a call is left to the callers of these declarations.
 */
using System;
using System.Runtime.InteropServices;

partial class libimgPINVOKE {

  /// <summary>
  /// Turns native error reports into pending .NET exceptions. Its static constructor registers
  /// fourteen callbacks in two groups: eleven that take only a message and three that also take a
  /// parameter name. Every callback stores its exception instead of throwing it, so no managed
  /// exception unwinds through the native caller's frames while the callback is running.
  /// </summary>
  protected class SWIGExceptionHelper {

    /// <summary>
    /// Callback shape the native side calls for errors that carry only text. With no CharSet given,
    /// the string argument uses the default ANSI marshalling (UTF-8 on non-Windows .NET), so the
    /// native message must be a null-terminated char string. It is copied into a new managed string
    /// before the handler runs.
    /// </summary>
    public delegate void SWIGExceptionDelegate(string message);
    /// <summary>
    /// Second callback shape, for argument errors. The native side passes the message first and the
    /// parameter name second, and the three argument handlers below depend on that order when they
    /// choose a constructor.
    /// </summary>
    public delegate void SWIGExceptionArgumentDelegate(string message, string paramName);

    /// <summary>
    /// Every callback delegate is kept in a static field for as long as the type is loaded. This
    /// keeps the garbage collector from reclaiming it while the native library still holds the
    /// function pointer made from it. If a temporary delegate were passed to the register call
    /// instead, the native side could later call into a collected thunk.
    /// </summary>
    static SWIGExceptionDelegate applicationDelegate = new SWIGExceptionDelegate(SetPendingApplicationException);
    static SWIGExceptionDelegate arithmeticDelegate = new SWIGExceptionDelegate(SetPendingArithmeticException);
    static SWIGExceptionDelegate divideByZeroDelegate = new SWIGExceptionDelegate(SetPendingDivideByZeroException);
    static SWIGExceptionDelegate indexOutOfRangeDelegate = new SWIGExceptionDelegate(SetPendingIndexOutOfRangeException);
    static SWIGExceptionDelegate invalidCastDelegate = new SWIGExceptionDelegate(SetPendingInvalidCastException);
    static SWIGExceptionDelegate invalidOperationDelegate = new SWIGExceptionDelegate(SetPendingInvalidOperationException);
    static SWIGExceptionDelegate ioDelegate = new SWIGExceptionDelegate(SetPendingIOException);
    static SWIGExceptionDelegate nullReferenceDelegate = new SWIGExceptionDelegate(SetPendingNullReferenceException);
    static SWIGExceptionDelegate outOfMemoryDelegate = new SWIGExceptionDelegate(SetPendingOutOfMemoryException);
    static SWIGExceptionDelegate overflowDelegate = new SWIGExceptionDelegate(SetPendingOverflowException);
    /// <summary>
    /// Handler for the plain SystemException case. Like its ten siblings above, it pairs one
    /// message-only native error kind with one .NET exception type. That pairing is fixed only by
    /// the argument position the delegate takes in the first register call in the static
    /// constructor.
    /// </summary>
    static SWIGExceptionDelegate systemDelegate = new SWIGExceptionDelegate(SetPendingSystemException);

    /// <summary>
    /// The three argument callbacks are held in static fields the same way. They go through a
    /// separate register call because their delegate type takes the extra parameter-name string.
    /// </summary>
    static SWIGExceptionArgumentDelegate argumentDelegate = new SWIGExceptionArgumentDelegate(SetPendingArgumentException);
    static SWIGExceptionArgumentDelegate argumentNullDelegate = new SWIGExceptionArgumentDelegate(SetPendingArgumentNullException);
    static SWIGExceptionArgumentDelegate argumentOutOfRangeDelegate = new SWIGExceptionArgumentDelegate(SetPendingArgumentOutOfRangeException);

    /// <summary>
    /// Binds by position. The native library learns which handler means which error only from
    /// argument order, so the call in the static constructor must list the delegates in exactly
    /// this order. Swapping the second and third arguments, for example, would make native
    /// divide-by-zero reports arrive as ArithmeticException and native arithmetic reports arrive as
    /// DivideByZeroException. Parameter names here may differ from the field names without any
    /// effect.
    /// </summary>
    [DllImport("melbetix_interface", EntryPoint="SWIGRegisterExceptionCallbacks_libimg")]
    public static extern void SWIGRegisterExceptionCallbacks_libimg(
      SWIGExceptionDelegate applicationDelegate,
      SWIGExceptionDelegate arithmeticDelegate,
      SWIGExceptionDelegate divideByZeroDelegate, 
      SWIGExceptionDelegate indexOutOfRangeDelegate, 
      SWIGExceptionDelegate invalidCastDelegate,
      SWIGExceptionDelegate invalidOperationDelegate,
      SWIGExceptionDelegate ioDelegate,
      SWIGExceptionDelegate nullReferenceDelegate,
      SWIGExceptionDelegate outOfMemoryDelegate, 
      SWIGExceptionDelegate overflowDelegate, 
      SWIGExceptionDelegate systemExceptionDelegate);

    /// <summary>
    /// The EntryPoint string, not the managed method name, decides which native symbol is bound.
    /// That is why the managed name can order its words differently from the exported symbol:
    /// renaming the managed method is harmless, but editing EntryPoint changes which native
    /// function is called.
    /// </summary>
    [DllImport("melbetix_interface", EntryPoint="SWIGRegisterExceptionArgumentCallbacks_libimg")]
    public static extern void SWIGRegisterExceptionCallbacksArgument_libimg(
      SWIGExceptionArgumentDelegate argumentDelegate,
      SWIGExceptionArgumentDelegate argumentNullDelegate,
      SWIGExceptionArgumentDelegate argumentOutOfRangeDelegate);

    /// <summary>
    /// Each message-only handler follows one pattern. It fetches whatever
    /// SWIGPendingException.Retrieve() returns, passes it as the inner exception of the new one,
    /// then stores the new one with Set. If two errors are reported before managed code looks, the
    /// later exception therefore wraps the earlier. When Retrieve gives null, the result is an
    /// exception with no inner exception.
    /// </summary>
    static void SetPendingApplicationException(string message) {
      SWIGPendingException.Set(new System.ApplicationException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingArithmeticException(string message) {
      SWIGPendingException.Set(new System.ArithmeticException(message, SWIGPendingException.Retrieve()));
    }
    /// <summary>
    /// Builds a DivideByZeroException from the native message alone, without doing any arithmetic
    /// on the managed side. The exception's stack trace is filled in only when it is eventually
    /// thrown, so it points at wherever the stored exception is raised, not at the native fault.
    /// </summary>
    static void SetPendingDivideByZeroException(string message) {
      SWIGPendingException.Set(new System.DivideByZeroException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingIndexOutOfRangeException(string message) {
      SWIGPendingException.Set(new System.IndexOutOfRangeException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingInvalidCastException(string message) {
      SWIGPendingException.Set(new System.InvalidCastException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingInvalidOperationException(string message) {
      SWIGPendingException.Set(new System.InvalidOperationException(message, SWIGPendingException.Retrieve()));
    }
    /// <summary>
    /// IOException lives in System.IO, hence the longer qualified name. It uses the same (message,
    /// inner) constructor as the other message-only handlers.
    /// </summary>
    static void SetPendingIOException(string message) {
      SWIGPendingException.Set(new System.IO.IOException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingNullReferenceException(string message) {
      SWIGPendingException.Set(new System.NullReferenceException(message, SWIGPendingException.Retrieve()));
    }
    /// <summary>
    /// Creates an OutOfMemoryException as an ordinary object carrying the native message. The
    /// runtime's own out-of-memory condition plays no part here, so the message text is the only
    /// record of what the native side reported.
    /// </summary>
    static void SetPendingOutOfMemoryException(string message) {
      SWIGPendingException.Set(new System.OutOfMemoryException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingOverflowException(string message) {
      SWIGPendingException.Set(new System.OverflowException(message, SWIGPendingException.Retrieve()));
    }
    /// <summary>
    /// SystemException is the broadest type in this set. This is the eleventh and last message-only
    /// handler, and its delegate fills the last slot of the first register call.
    /// </summary>
    static void SetPendingSystemException(string message) {
      SWIGPendingException.Set(new System.SystemException(message, SWIGPendingException.Retrieve()));
    }

    /// <summary>
    /// ArgumentException offers a (message, paramName, inner) constructor, so the pending exception
    /// can be chained directly here. The two handlers that follow cannot do this.
    /// </summary>
    static void SetPendingArgumentException(string message, string paramName) {
      SWIGPendingException.Set(new System.ArgumentException(message, paramName, SWIGPendingException.Retrieve()));
    }
    /// <summary>
    /// ArgumentNullException has no constructor that takes a parameter name and an inner exception
    /// together. The pending exception's text is therefore folded into the message, and the pending
    /// object itself is not kept. With message "bad size" and a pending exception whose Message is
    /// "overflow", the stored message becomes "bad size Inner Exception: overflow". With nothing
    /// pending, the message is unchanged. Note the constructor order here is (paramName, message),
    /// the reverse of the callback's parameters.
    /// </summary>
    static void SetPendingArgumentNullException(string message, string paramName) {
      Exception inner = SWIGPendingException.Retrieve();
      if (inner != null) message = message + " Inner Exception: " + inner.Message;
      SWIGPendingException.Set(new System.ArgumentNullException(paramName, message));
    }
    /// <summary>
    /// Same folding as the null-argument handler, for the same reason. The (paramName, message)
    /// constructor used here leaves ActualValue and InnerException both null, so an earlier error
    /// survives only as the text appended after " Inner Exception: ".
    /// </summary>
    static void SetPendingArgumentOutOfRangeException(string message, string paramName) {
      Exception inner = SWIGPendingException.Retrieve();
      if (inner != null) message = message + " Inner Exception: " + inner.Message;
      SWIGPendingException.Set(new System.ArgumentOutOfRangeException(paramName, message));
    }

    /// <summary>
    /// Runs once per AppDomain, the first time the type is touched. C# runs the static field
    /// initializers above before this body, so every delegate passed here is already non-null. If
    /// the native library cannot be loaded, the DllNotFoundException surfaces wrapped in a
    /// TypeInitializationException. Every later use of this type then rethrows that same failure
    /// instead of retrying.
    /// </summary>
    static SWIGExceptionHelper() {
      SWIGRegisterExceptionCallbacks_libimg(
        applicationDelegate,
        arithmeticDelegate, 
        divideByZeroDelegate, 
        indexOutOfRangeDelegate, 
        invalidCastDelegate,
        invalidOperationDelegate,
        ioDelegate, 
        nullReferenceDelegate, 
        outOfMemoryDelegate,
        overflowDelegate,
        systemDelegate);

      // The argument callbacks are registered in a second call with their own fixed order: general
      // argument error, then null argument, then out of range. As with the first call, the native
      // side binds them by position.
      SWIGRegisterExceptionCallbacksArgument_libimg(
        argumentDelegate,
        argumentNullDelegate,
        argumentOutOfRangeDelegate);
    }
  }

  /// <summary>
  /// Creating this stateless instance forces the nested type's static constructor to run, and with
  /// it the callback registration. The instance itself holds nothing and is not used for anything
  /// else in this class.
  /// </summary>
  protected static SWIGExceptionHelper swigExceptionHelper = new SWIGExceptionHelper();


  /// <summary>
  /// Lets native code turn a char string into a managed string. The native side calls the
  /// registered delegate and receives the marshalled result.
  /// </summary>
  public class SWIGStringHelper {

    /// <summary>
    /// Both the parameter and the return value use default ANSI marshalling. On entry, the incoming
    /// char pointer is copied into a new managed string. On return, the managed string is copied
    /// back into native memory that the marshaller allocates with CoTaskMemAlloc, and the native
    /// side then owns that memory.
    /// </summary>
    public delegate string SWIGStringDelegate(string message);
    /// <summary>
    /// Held in a static field for the same reason as the exception delegates: the native side keeps
    /// the function pointer after registration.
    /// </summary>
    static SWIGStringDelegate stringDelegate = new SWIGStringDelegate(CreateString);

    [DllImport("melbetix_interface", EntryPoint="SWIGRegisterStringCallback_libimg")]
    public static extern void SWIGRegisterStringCallback_libimg(SWIGStringDelegate stringDelegate);

    /// <summary>
    /// Returns its argument unchanged because all the work is done by marshalling. By the time this
    /// runs, the native characters are already a managed string, and the copy back out is made
    /// after it returns. A null native pointer arrives as null and goes back out as null.
    /// </summary>
    static string CreateString(string cString) {
      return cString;
    }

    /// <summary>
    /// Registration happens here, after the field initializer has already created stringDelegate.
    /// </summary>
    static SWIGStringHelper() {
      SWIGRegisterStringCallback_libimg(stringDelegate);
    }
  }

  /// <summary>
  /// As with the exception helper, this instance exists only to trigger the static constructor
  /// above.
  /// </summary>
  protected static SWIGStringHelper swigStringHelper = new SWIGStringHelper();

  /// <summary>
  /// Counterpart of the string helper for wide character data, decoded as UTF-16 rather than by the
  /// default ANSI marshalling.
  /// </summary>
  public class SWIGWStringHelper {

    /// <summary>
    /// The parameter is a raw IntPtr rather than a string, so nothing is converted on the way in;
    /// CreateWString reads the characters itself.
    /// </summary>
    public delegate string SWIGWStringDelegate(IntPtr message);
    /// <summary>
    /// Kept static so the delegate stays reachable for as long as the native side may call it.
    /// </summary>
    static SWIGWStringDelegate wstringDelegate = new SWIGWStringDelegate(CreateWString);

    [DllImport("melbetix_interface", EntryPoint="SWIGRegisterWStringCallback_libimg")]
    public static extern void SWIGRegisterWStringCallback_libimg(SWIGWStringDelegate wstringDelegate);

    /// <summary>
    /// Marshal.PtrToStringUni copies UTF-16 code units up to the first null character into a new
    /// managed string, so the native buffer is no longer needed once this returns. IntPtr.Zero
    /// yields null rather than an error.
    /// </summary>
    static string CreateWString([MarshalAs(UnmanagedType.LPWStr)] IntPtr cString) {
      return Marshal.PtrToStringUni(cString);
    }

    /// <summary>
    /// Registers the wide-string callback once. The field initializer has already created
    /// wstringDelegate by the time this body runs.
    /// </summary>
    static SWIGWStringHelper() {
      SWIGRegisterWStringCallback_libimg(wstringDelegate);
    }
  }

  /// <summary>
  /// Stateless instance whose only job is to make the wide-string helper's static constructor run.
  /// </summary>
  protected static SWIGWStringHelper swigWStringHelper = new SWIGWStringHelper();


  /// <summary>
  /// Wide-character version of the exception bridge. It has two callbacks, one building a plain
  /// System.Exception and one an ArgumentException. Each decodes its UTF-16 arguments itself before
  /// storing the result as pending.
  /// </summary>
  public class SWIGWStringExceptionHelper {

    /// <summary>
    /// Raw pointers are used instead of strings, so the default ANSI conversion is bypassed and the
    /// handlers decide how the text is read.
    /// </summary>
    public delegate void SWIGWStringExceptionDelegate(IntPtr message);
    /// <summary>
    /// The argument variant takes two separate pointers, message first and parameter name second.
    /// Each one is decoded on its own.
    /// </summary>
    public delegate void SWIGWStringExceptionArgumentDelegate(IntPtr message, IntPtr paramName);

    /// <summary>
    /// Both delegates are static so the native side's function pointers stay valid for as long as
    /// the type is loaded.
    /// </summary>
    static SWIGWStringExceptionDelegate wstringExceptionDelegate = new SWIGWStringExceptionDelegate(SetPendingWStringException);
    static SWIGWStringExceptionArgumentDelegate wstringArgumentExceptionDelegate = new SWIGWStringExceptionArgumentDelegate(SetPendingWStringArgumentException);

    /// <summary>
    /// Decodes the message, chains the value from SWIGPendingException.Retrieve() as the inner
    /// exception, and stores a base System.Exception. A null message pointer gives a null message
    /// string, in which case Exception.Message returns the runtime's default text instead.
    /// </summary>
    static void SetPendingWStringException([MarshalAs(UnmanagedType.LPWStr)] IntPtr message) {
      SWIGPendingException.Set(new System.Exception(Marshal.PtrToStringUni(message), SWIGPendingException.Retrieve()));
    }

    /// <summary>
    /// Both pointers are decoded independently. ArgumentException has a (message, paramName, inner)
    /// constructor, so unlike the narrow null and out-of-range handlers, no folding of text is
    /// needed and the pending exception stays chained as a real inner exception.
    /// </summary>
    static void SetPendingWStringArgumentException([MarshalAs(UnmanagedType.LPWStr)] IntPtr message, [MarshalAs(UnmanagedType.LPWStr)] IntPtr paramName) {
      SWIGPendingException.Set(new System.ArgumentException(Marshal.PtrToStringUni(message), Marshal.PtrToStringUni(paramName), SWIGPendingException.Retrieve()));
    }

    /// <summary>
    /// Each wide register call takes exactly one delegate, so the two wide callbacks need two
    /// separate calls in the static constructor.
    /// </summary>
    [DllImport("melbetix_interface", EntryPoint="SWIGRegisterExceptionCallbacksWString_libimg")]
    public static extern void SWIGRegisterExceptionCallbacksWString_libimg(
      SWIGWStringExceptionDelegate wstringDelegate);

    /// <summary>
    /// The EntryPoint names the argument variant of the wide registration. As elsewhere, this
    /// string alone decides which native symbol is bound.
    /// </summary>
    [DllImport("melbetix_interface", EntryPoint="SWIGRegisterExceptionArgumentCallbacksWString_libimg")]
    public static extern void SWIGRegisterExceptionArgumentCallbacksWString_libimg(
      SWIGWStringExceptionArgumentDelegate wstringDelegate);

    /// <summary>
    /// Registers the message callback first and the argument callback second. Both calls complete
    /// before the type's initialization is finished, so neither callback can be missing once any
    /// member of this helper is in use.
    /// </summary>
    static SWIGWStringExceptionHelper() {
      SWIGRegisterExceptionCallbacksWString_libimg(wstringExceptionDelegate);
      SWIGRegisterExceptionArgumentCallbacksWString_libimg(wstringArgumentExceptionDelegate);
    }
  }

  /// <summary>
  /// Stateless instance that triggers the wide-exception helper's static constructor, completing
  /// the four registrations made by this class.
  /// </summary>
  protected static SWIGWStringExceptionHelper swigWStringExceptionHelper = new SWIGWStringExceptionHelper();



  /// <summary>
  /// The declarations from here on each bind one native function. Overloads appear as separate
  /// entry points with a numeric suffix, because an exported symbol name cannot be overloaded.
  /// Entries named new_ return a raw IntPtr that nothing in this class records, so whoever calls
  /// them is the only holder of the pointer.
  /// </summary>
  [DllImport("melbetix_interface", EntryPoint="CSharp_new_std_UIntCollection__SWIG_0")]
  public static extern IntPtr new_std_UIntCollection__SWIG_0();

  /// <summary>
  /// Takes another collection by HandleRef. HandleRef keeps its wrapper object reachable until the
  /// call returns, so that wrapper's finalizer cannot run while the native function still reads the
  /// object. A bare IntPtr would lose this guarantee.
  /// </summary>
  [DllImport("melbetix_interface", EntryPoint="CSharp_new_std_UIntCollection__SWIG_1")]
  public static extern IntPtr new_std_UIntCollection__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Acts on the collection behind the HandleRef and returns nothing. Any failure reaches managed
  /// code only through the pending-exception callbacks registered above.
  /// </summary>
  [DllImport("melbetix_interface", EntryPoint="CSharp_std_UIntCollection_Clear")]
  public static extern void std_UIntCollection_Clear(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_UIntCollection_Add")]
  public static extern void std_UIntCollection_Add(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Sizes come back as uint, while indexes in this block are int. A count above 2,147,483,647
  /// could be returned here but not reached by index, since int tops out at that value.
  /// </summary>
  [DllImport("melbetix_interface", EntryPoint="CSharp_std_UIntCollection_size")]
  public static extern uint std_UIntCollection_size(HandleRef jarg1);

  /// <summary>
  /// A bool return without MarshalAs uses the default four-byte Win32 BOOL convention, so any
  /// non-zero 32-bit value from native code reads as true.
  /// </summary>
  [DllImport("melbetix_interface", EntryPoint="CSharp_std_UIntCollection_empty")]
  public static extern bool std_UIntCollection_empty(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_UIntCollection_capacity")]
  public static extern uint std_UIntCollection_capacity(HandleRef jarg1);

  /// <summary>
  /// reserve takes a uint, so a negative managed int must be converted before the call. An
  /// unchecked cast of -1 arrives as 4,294,967,295.
  /// </summary>
  [DllImport("melbetix_interface", EntryPoint="CSharp_std_UIntCollection_reserve")]
  public static extern void std_UIntCollection_reserve(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// This overload takes its count as a signed int, unlike reserve. A negative managed value
  /// therefore crosses the boundary unchanged, and handling it is left to the native side.
  /// </summary>
  [DllImport("melbetix_interface", EntryPoint="CSharp_new_std_UIntCollection__SWIG_2")]
  public static extern IntPtr new_std_UIntCollection__SWIG_2(int jarg1);

  /// <summary>
  /// getitemcopy and getitem share one signature here because the element is a plain uint. Both
  /// return the value itself by copy, and both take a signed int index.
  /// </summary>
  [DllImport("melbetix_interface", EntryPoint="CSharp_std_UIntCollection_getitemcopy")]
  public static extern uint std_UIntCollection_getitemcopy(HandleRef jarg1, int jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_UIntCollection_getitem")]
  public static extern uint std_UIntCollection_getitem(HandleRef jarg1, int jarg2);

  /// <summary>
  /// setitem takes the index, then the value. The value is a uint passed by value, so nothing on
  /// the managed side needs to stay alive after the call.
  /// </summary>
  [DllImport("melbetix_interface", EntryPoint="CSharp_std_UIntCollection_setitem")]
  public static extern void std_UIntCollection_setitem(HandleRef jarg1, int jarg2, uint jarg3);

  /// <summary>
  /// AddRange, InsertRange and SetRange take a second collection by HandleRef, so both wrappers
  /// stay reachable for the whole call.
  /// </summary>
  [DllImport("melbetix_interface", EntryPoint="CSharp_std_UIntCollection_AddRange")]
  public static extern void std_UIntCollection_AddRange(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// GetRange returns a new IntPtr rather than filling an argument. Each call therefore yields a
  /// separate pointer that only the caller holds.
  /// </summary>
  [DllImport("melbetix_interface", EntryPoint="CSharp_std_UIntCollection_GetRange")]
  public static extern IntPtr std_UIntCollection_GetRange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_UIntCollection_Insert")]
  public static extern void std_UIntCollection_Insert(HandleRef jarg1, int jarg2, uint jarg3);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_UIntCollection_InsertRange")]
  public static extern void std_UIntCollection_InsertRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_UIntCollection_RemoveAt")]
  public static extern void std_UIntCollection_RemoveAt(HandleRef jarg1, int jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_UIntCollection_RemoveRange")]
  public static extern void std_UIntCollection_RemoveRange(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Repeat takes no collection handle. It builds from one uint value and an int count and returns
  /// a new pointer, so it can be called without an existing collection.
  /// </summary>
  [DllImport("melbetix_interface", EntryPoint="CSharp_std_UIntCollection_Repeat")]
  public static extern IntPtr std_UIntCollection_Repeat(uint jarg1, int jarg2);

  /// <summary>
  /// Reverse has two entry points: one taking only the handle, and one taking two extra int
  /// arguments. They are bound separately under the suffixes _0 and _1.
  /// </summary>
  [DllImport("melbetix_interface", EntryPoint="CSharp_std_UIntCollection_Reverse__SWIG_0")]
  public static extern void std_UIntCollection_Reverse__SWIG_0(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_UIntCollection_Reverse__SWIG_1")]
  public static extern void std_UIntCollection_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_UIntCollection_SetRange")]
  public static extern void std_UIntCollection_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_UIntCollection_Contains")]
  public static extern bool std_UIntCollection_Contains(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// IndexOf and LastIndexOf return a signed int, so the native side can report negative values.
  /// Nothing in this class interprets the result.
  /// </summary>
  [DllImport("melbetix_interface", EntryPoint="CSharp_std_UIntCollection_IndexOf")]
  public static extern int std_UIntCollection_IndexOf(HandleRef jarg1, uint jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_UIntCollection_LastIndexOf")]
  public static extern int std_UIntCollection_LastIndexOf(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Remove returns bool with the same four-byte convention as empty and Contains.
  /// </summary>
  [DllImport("melbetix_interface", EntryPoint="CSharp_std_UIntCollection_Remove")]
  public static extern bool std_UIntCollection_Remove(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// This class keeps no record of the pointer behind the HandleRef. Any guard against passing it
  /// again after this call has to be in the caller.
  /// </summary>
  [DllImport("melbetix_interface", EntryPoint="CSharp_delete_std_UIntCollection")]
  public static extern void delete_std_UIntCollection(HandleRef jarg1);

  /// <summary>
  /// The unsigned 64-bit collection mirrors the 32-bit one entry for entry. Only the element type
  /// changes, to ulong; size, capacity and reserve stay uint, and indexes stay int.
  /// </summary>
  [DllImport("melbetix_interface", EntryPoint="CSharp_new_std_ULongCollection__SWIG_0")]
  public static extern IntPtr new_std_ULongCollection__SWIG_0();

  [DllImport("melbetix_interface", EntryPoint="CSharp_new_std_ULongCollection__SWIG_1")]
  public static extern IntPtr new_std_ULongCollection__SWIG_1(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_ULongCollection_Clear")]
  public static extern void std_ULongCollection_Clear(HandleRef jarg1);

  /// <summary>
  /// Elements travel as ulong, so values up to 18,446,744,073,709,551,615 pass through unchanged.
  /// </summary>
  [DllImport("melbetix_interface", EntryPoint="CSharp_std_ULongCollection_Add")]
  public static extern void std_ULongCollection_Add(HandleRef jarg1, ulong jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_ULongCollection_size")]
  public static extern uint std_ULongCollection_size(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_ULongCollection_empty")]
  public static extern bool std_ULongCollection_empty(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_ULongCollection_capacity")]
  public static extern uint std_ULongCollection_capacity(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_ULongCollection_reserve")]
  public static extern void std_ULongCollection_reserve(HandleRef jarg1, uint jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_new_std_ULongCollection__SWIG_2")]
  public static extern IntPtr new_std_ULongCollection__SWIG_2(int jarg1);

  /// <summary>
  /// Both getters return a full 64-bit value. The width of this return does not depend on the
  /// process bitness, unlike IntPtr.
  /// </summary>
  [DllImport("melbetix_interface", EntryPoint="CSharp_std_ULongCollection_getitemcopy")]
  public static extern ulong std_ULongCollection_getitemcopy(HandleRef jarg1, int jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_ULongCollection_getitem")]
  public static extern ulong std_ULongCollection_getitem(HandleRef jarg1, int jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_ULongCollection_setitem")]
  public static extern void std_ULongCollection_setitem(HandleRef jarg1, int jarg2, ulong jarg3);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_ULongCollection_AddRange")]
  public static extern void std_ULongCollection_AddRange(HandleRef jarg1, HandleRef jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_ULongCollection_GetRange")]
  public static extern IntPtr std_ULongCollection_GetRange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_ULongCollection_Insert")]
  public static extern void std_ULongCollection_Insert(HandleRef jarg1, int jarg2, ulong jarg3);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_ULongCollection_InsertRange")]
  public static extern void std_ULongCollection_InsertRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_ULongCollection_RemoveAt")]
  public static extern void std_ULongCollection_RemoveAt(HandleRef jarg1, int jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_ULongCollection_RemoveRange")]
  public static extern void std_ULongCollection_RemoveRange(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Repeat here takes a ulong value and an int count, matching the element type of this
  /// collection.
  /// </summary>
  [DllImport("melbetix_interface", EntryPoint="CSharp_std_ULongCollection_Repeat")]
  public static extern IntPtr std_ULongCollection_Repeat(ulong jarg1, int jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_ULongCollection_Reverse__SWIG_0")]
  public static extern void std_ULongCollection_Reverse__SWIG_0(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_ULongCollection_Reverse__SWIG_1")]
  public static extern void std_ULongCollection_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_ULongCollection_SetRange")]
  public static extern void std_ULongCollection_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_ULongCollection_Contains")]
  public static extern bool std_ULongCollection_Contains(HandleRef jarg1, ulong jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_ULongCollection_IndexOf")]
  public static extern int std_ULongCollection_IndexOf(HandleRef jarg1, ulong jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_ULongCollection_LastIndexOf")]
  public static extern int std_ULongCollection_LastIndexOf(HandleRef jarg1, ulong jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_ULongCollection_Remove")]
  public static extern bool std_ULongCollection_Remove(HandleRef jarg1, ulong jarg2);

  /// <summary>
  /// As with the 32-bit collection, nothing here tracks the pointer, so preventing reuse after this
  /// call is the caller's job.
  /// </summary>
  [DllImport("melbetix_interface", EntryPoint="CSharp_delete_std_ULongCollection")]
  public static extern void delete_std_ULongCollection(HandleRef jarg1);

  /// <summary>
  /// The image entries start with a parameterless constructor entry. The overloads below all take a
  /// HandleRef first, then uint numbers, and optionally a raw buffer or a trailing ulong.
  /// </summary>
  [DllImport("melbetix_interface", EntryPoint="CSharp_new_peak_ipl_Image__SWIG_0")]
  public static extern IntPtr new_peak_ipl_Image__SWIG_0();

  /// <summary>
  /// Overload taking a HandleRef and two uints. Because uint cannot be negative, a managed int must
  /// be converted first; an unchecked cast of -1 would arrive as 4,294,967,295.
  /// </summary>
  [DllImport("melbetix_interface", EntryPoint="CSharp_new_peak_ipl_Image__SWIG_1")]
  public static extern IntPtr new_peak_ipl_Image__SWIG_1(HandleRef jarg1, uint jarg2, uint jarg3);

  /// <summary>
  /// Overload with an IntPtr and three uints. The marshaller passes the IntPtr as it is, without
  /// copying or pinning anything. The memory it points to must therefore be valid, and pinned if it
  /// is managed memory, for at least the duration of the call.
  /// </summary>
  [DllImport("melbetix_interface", EntryPoint="CSharp_new_peak_ipl_Image__SWIG_2")]
  public static extern IntPtr new_peak_ipl_Image__SWIG_2(HandleRef jarg1, IntPtr jarg2, uint jarg3, uint jarg4, uint jarg5);

  /// <summary>
  /// Adds a trailing ulong to the two-uint form. A 64-bit argument is passed whole even in a 32-bit
  /// process.
  /// </summary>
  [DllImport("melbetix_interface", EntryPoint="CSharp_new_peak_ipl_Image__SWIG_3")]
  public static extern IntPtr new_peak_ipl_Image__SWIG_3(HandleRef jarg1, uint jarg2, uint jarg3, ulong jarg4);

  /// <summary>
  /// Combines the buffer form with the trailing ulong: HandleRef, IntPtr, three uints, then ulong.
  /// The native function binds these by position, so the argument order must not change.
  /// </summary>
  [DllImport("melbetix_interface", EntryPoint="CSharp_new_peak_ipl_Image__SWIG_4")]
  public static extern IntPtr new_peak_ipl_Image__SWIG_4(HandleRef jarg1, IntPtr jarg2, uint jarg3, uint jarg4, uint jarg5, ulong jarg6);

  [DllImport("melbetix_interface", EntryPoint="CSharp_delete_peak_ipl_Image")]
  public static extern void delete_peak_ipl_Image(HandleRef jarg1);

  /// <summary>
  /// Takes a single HandleRef, so it can build from an existing object. The source wrapper stays
  /// reachable until the call returns.
  /// </summary>
  [DllImport("melbetix_interface", EntryPoint="CSharp_new_peak_ipl_Image__SWIG_5")]
  public static extern IntPtr new_peak_ipl_Image__SWIG_5(HandleRef jarg1);

  /// <summary>
  /// Width and Height each return a uint. Multiplying them in uint arithmetic can wrap: for
  /// example, 70,000 × 70,000 = 4,900,000,000 exceeds 4,294,967,295. Widen to ulong before
  /// computing pixel counts.
  /// </summary>
  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_Image_Width")]
  public static extern uint peak_ipl_Image_Width(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_Image_Height")]
  public static extern uint peak_ipl_Image_Height(HandleRef jarg1);

  /// <summary>
  /// Size returns an IntPtr, not numbers. The caller gets a raw pointer, and nothing in this
  /// declaration says how long it stays valid.
  /// </summary>
  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_Image_Size")]
  public static extern IntPtr peak_ipl_Image_Size(HandleRef jarg1);

  /// <summary>
  /// Takes two uint coordinates and returns an IntPtr into native memory. The pointer carries no
  /// length information, so reading through it needs Marshal methods or unsafe code, with bounds
  /// the caller works out.
  /// </summary>
  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_Image_PixelPointer")]
  public static extern IntPtr peak_ipl_Image_PixelPointer(HandleRef jarg1, uint jarg2, uint jarg3);

  /// <summary>
  /// ByteCount is a uint, which caps it at 4,294,967,295 bytes; a larger byte count cannot be
  /// represented in this return.
  /// </summary>
  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_Image_ByteCount")]
  public static extern uint peak_ipl_Image_ByteCount(HandleRef jarg1);

  /// <summary>
  /// Returns an IntPtr rather than an int, unlike the format-name entries further down, which
  /// exchange plain ints.
  /// </summary>
  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_Image_PixelFormat")]
  public static extern IntPtr peak_ipl_Image_PixelFormat(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_Image_Data")]
  public static extern IntPtr peak_ipl_Image_Data(HandleRef jarg1);

  /// <summary>
  /// ConvertTo has four entry points. Each takes the image handle and a second HandleRef. _0 adds
  /// an int, _2 adds an IntPtr buffer, a uint and an int, and _3 drops that trailing int. All four
  /// return a fresh IntPtr.
  /// </summary>
  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_Image_ConvertTo__SWIG_0")]
  public static extern IntPtr peak_ipl_Image_ConvertTo__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_Image_ConvertTo__SWIG_1")]
  public static extern IntPtr peak_ipl_Image_ConvertTo__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The buffer forms pass the IntPtr and its uint size straight through. The caller must keep that
  /// memory valid for the call and size it within the 4,294,967,295-byte limit of uint.
  /// </summary>
  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_Image_ConvertTo__SWIG_2")]
  public static extern IntPtr peak_ipl_Image_ConvertTo__SWIG_2(HandleRef jarg1, HandleRef jarg2, IntPtr jarg3, uint jarg4, int jarg5);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_Image_ConvertTo__SWIG_3")]
  public static extern IntPtr peak_ipl_Image_ConvertTo__SWIG_3(HandleRef jarg1, HandleRef jarg2, IntPtr jarg3, uint jarg4);

  /// <summary>
  /// Scale _0 and _2 share one managed signature, and so do _1 and _3. The types alone cannot tell
  /// them apart, which is why they carry distinct suffixed names and must be chosen by name.
  /// </summary>
  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_Image_Scale__SWIG_0")]
  public static extern IntPtr peak_ipl_Image_Scale__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_Image_Scale__SWIG_1")]
  public static extern IntPtr peak_ipl_Image_Scale__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_Image_Scale__SWIG_2")]
  public static extern IntPtr peak_ipl_Image_Scale__SWIG_2(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_Image_Scale__SWIG_3")]
  public static extern IntPtr peak_ipl_Image_Scale__SWIG_3(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// ScaleInto returns void and works with the IntPtr buffer and uint size it is given. The buffer
  /// must stay valid for the whole call. A size of 0 passes through unchanged for the native side
  /// to handle.
  /// </summary>
  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_Image_ScaleInto__SWIG_0")]
  public static extern void peak_ipl_Image_ScaleInto__SWIG_0(HandleRef jarg1, HandleRef jarg2, IntPtr jarg3, uint jarg4, int jarg5);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_Image_ScaleInto__SWIG_1")]
  public static extern void peak_ipl_Image_ScaleInto__SWIG_1(HandleRef jarg1, HandleRef jarg2, IntPtr jarg3, uint jarg4);

  /// <summary>
  /// Crop _0 takes three HandleRefs and _1 takes two. Every wrapper passed stays reachable until
  /// the call returns, and each form returns a new pointer.
  /// </summary>
  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_Image_Crop__SWIG_0")]
  public static extern IntPtr peak_ipl_Image_Crop__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_Image_Crop__SWIG_1")]
  public static extern IntPtr peak_ipl_Image_Crop__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Clone takes only the handle and returns a separate IntPtr that the caller holds on its own.
  /// </summary>
  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_Image_Clone")]
  public static extern IntPtr peak_ipl_Image_Clone(HandleRef jarg1);

  /// <summary>
  /// Uses the four-byte BOOL convention like the other bool entries.
  /// </summary>
  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_Image_Empty")]
  public static extern bool peak_ipl_Image_Empty(HandleRef jarg1);

  /// <summary>
  /// The timestamp is a full 64-bit unsigned value; storing it in an int or long without a check
  /// can lose or misread the top bit.
  /// </summary>
  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_Image_Timestamp")]
  public static extern ulong peak_ipl_Image_Timestamp(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_new_peak_ipl_PixelFormat__SWIG_0")]
  public static extern IntPtr new_peak_ipl_PixelFormat__SWIG_0();

  /// <summary>
  /// Takes a single int, the same type that the PixelFormatName getter below returns, so the two
  /// exchange one integer representation.
  /// </summary>
  [DllImport("melbetix_interface", EntryPoint="CSharp_new_peak_ipl_PixelFormat__SWIG_1")]
  public static extern IntPtr new_peak_ipl_PixelFormat__SWIG_1(int jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_delete_peak_ipl_PixelFormat")]
  public static extern void delete_peak_ipl_PixelFormat(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_new_peak_ipl_PixelFormat__SWIG_2")]
  public static extern IntPtr new_peak_ipl_PixelFormat__SWIG_2(HandleRef jarg1);

  /// <summary>
  /// A string return type makes the marshaller copy the native char string into a managed string
  /// and then free the native buffer with CoTaskMemFree. The native function must therefore return
  /// memory that this call can release.
  /// </summary>
  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_PixelFormat_Name")]
  public static extern string peak_ipl_PixelFormat_Name(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_PixelFormat_PixelFormatName")]
  public static extern int peak_ipl_PixelFormat_PixelFormatName(HandleRef jarg1);

  /// <summary>
  /// The per-channel and per-pixel bit counts come back as uint. Dividing a bit count by 8 gives
  /// whole bytes only when it is a multiple of 8: for example, 24 gives 3, but 12 gives 1 in
  /// integer division.
  /// </summary>
  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_PixelFormat_NumSignificantBitsPerChannel")]
  public static extern uint peak_ipl_PixelFormat_NumSignificantBitsPerChannel(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_PixelFormat_NumStorageBitsPerChannel")]
  public static extern uint peak_ipl_PixelFormat_NumStorageBitsPerChannel(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_PixelFormat_NumChannels")]
  public static extern uint peak_ipl_PixelFormat_NumChannels(HandleRef jarg1);

  /// <summary>
  /// Returned as uint, so a value up to 4,294,967,295 fits. Summing many such values in uint
  /// arithmetic can still wrap.
  /// </summary>
  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_PixelFormat_MaximumValuePerChannel")]
  public static extern uint peak_ipl_PixelFormat_MaximumValuePerChannel(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_PixelFormat_NumSignificantBitsPerPixel")]
  public static extern uint peak_ipl_PixelFormat_NumSignificantBitsPerPixel(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_PixelFormat_NumStorageBitsPerPixel")]
  public static extern uint peak_ipl_PixelFormat_NumStorageBitsPerPixel(HandleRef jarg1);

  /// <summary>
  /// Endianness crosses as a plain int, with no enum conversion on this side.
  /// </summary>
  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_PixelFormat_Endianness")]
  public static extern int peak_ipl_PixelFormat_Endianness(HandleRef jarg1);

  /// <summary>
  /// Takes a ulong count and returns a ulong, so results past the 32-bit limit of ByteCount fit.
  /// For example, 100,000 × 100,000 = 10,000,000,000 pixels can be passed in one call.
  /// </summary>
  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_PixelFormat_CalculateStorageSizeOfPixels")]
  public static extern ulong peak_ipl_PixelFormat_CalculateStorageSizeOfPixels(HandleRef jarg1, ulong jarg2);

  /// <summary>
  /// IsPacked, IsBayered, IsYUV and IsCoord3D all return four-byte BOOL values, read as true for
  /// any non-zero result.
  /// </summary>
  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_PixelFormat_IsPacked")]
  public static extern bool peak_ipl_PixelFormat_IsPacked(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_PixelFormat_IsBayered")]
  public static extern bool peak_ipl_PixelFormat_IsBayered(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_PixelFormat_IsYUV")]
  public static extern bool peak_ipl_PixelFormat_IsYUV(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_PixelFormat_IsCoord3D")]
  public static extern bool peak_ipl_PixelFormat_IsCoord3D(HandleRef jarg1);

  /// <summary>
  /// BayerPattern also crosses as a plain int.
  /// </summary>
  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_PixelFormat_BayerPattern")]
  public static extern int peak_ipl_PixelFormat_BayerPattern(HandleRef jarg1);

  /// <summary>
  /// Unlike the number collections, this one's elements are native objects. Add, Insert, setitem
  /// and Repeat take them by HandleRef, and both getters return an IntPtr.
  /// </summary>
  [DllImport("melbetix_interface", EntryPoint="CSharp_new_std_PixelLineChannelCollection__SWIG_0")]
  public static extern IntPtr new_std_PixelLineChannelCollection__SWIG_0();

  [DllImport("melbetix_interface", EntryPoint="CSharp_new_std_PixelLineChannelCollection__SWIG_1")]
  public static extern IntPtr new_std_PixelLineChannelCollection__SWIG_1(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_PixelLineChannelCollection_Clear")]
  public static extern void std_PixelLineChannelCollection_Clear(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_PixelLineChannelCollection_Add")]
  public static extern void std_PixelLineChannelCollection_Add(HandleRef jarg1, HandleRef jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_PixelLineChannelCollection_size")]
  public static extern uint std_PixelLineChannelCollection_size(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_PixelLineChannelCollection_empty")]
  public static extern bool std_PixelLineChannelCollection_empty(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_PixelLineChannelCollection_capacity")]
  public static extern uint std_PixelLineChannelCollection_capacity(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_PixelLineChannelCollection_reserve")]
  public static extern void std_PixelLineChannelCollection_reserve(HandleRef jarg1, uint jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_new_std_PixelLineChannelCollection__SWIG_2")]
  public static extern IntPtr new_std_PixelLineChannelCollection__SWIG_2(int jarg1);

  /// <summary>
  /// getitemcopy and getitem both return an IntPtr here. Nothing in the signature shows whether the
  /// pointer refers into the collection or to a separate object, so lifetime rules belong to the
  /// wrapper code.
  /// </summary>
  [DllImport("melbetix_interface", EntryPoint="CSharp_std_PixelLineChannelCollection_getitemcopy")]
  public static extern IntPtr std_PixelLineChannelCollection_getitemcopy(HandleRef jarg1, int jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_PixelLineChannelCollection_getitem")]
  public static extern IntPtr std_PixelLineChannelCollection_getitem(HandleRef jarg1, int jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_PixelLineChannelCollection_setitem")]
  public static extern void std_PixelLineChannelCollection_setitem(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_PixelLineChannelCollection_AddRange")]
  public static extern void std_PixelLineChannelCollection_AddRange(HandleRef jarg1, HandleRef jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_PixelLineChannelCollection_GetRange")]
  public static extern IntPtr std_PixelLineChannelCollection_GetRange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_PixelLineChannelCollection_Insert")]
  public static extern void std_PixelLineChannelCollection_Insert(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_PixelLineChannelCollection_InsertRange")]
  public static extern void std_PixelLineChannelCollection_InsertRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_PixelLineChannelCollection_RemoveAt")]
  public static extern void std_PixelLineChannelCollection_RemoveAt(HandleRef jarg1, int jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_PixelLineChannelCollection_RemoveRange")]
  public static extern void std_PixelLineChannelCollection_RemoveRange(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Repeat takes an element by HandleRef plus an int count and returns a new collection pointer.
  /// </summary>
  [DllImport("melbetix_interface", EntryPoint="CSharp_std_PixelLineChannelCollection_Repeat")]
  public static extern IntPtr std_PixelLineChannelCollection_Repeat(HandleRef jarg1, int jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_PixelLineChannelCollection_Reverse__SWIG_0")]
  public static extern void std_PixelLineChannelCollection_Reverse__SWIG_0(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_PixelLineChannelCollection_Reverse__SWIG_1")]
  public static extern void std_PixelLineChannelCollection_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_PixelLineChannelCollection_SetRange")]
  public static extern void std_PixelLineChannelCollection_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("melbetix_interface", EntryPoint="CSharp_delete_std_PixelLineChannelCollection")]
  public static extern void delete_std_PixelLineChannelCollection(HandleRef jarg1);

  /// <summary>
  /// The Values field is set by passing another native object by HandleRef. The getter declared
  /// next returns an IntPtr, not a managed copy.
  /// </summary>
  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_PixelLine_Channel_Values_set")]
  public static extern void peak_ipl_PixelLine_Channel_Values_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_PixelLine_Channel_Values_get")]
  public static extern IntPtr peak_ipl_PixelLine_Channel_Values_get(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_new_peak_ipl_PixelLine_Channel")]
  public static extern IntPtr new_peak_ipl_PixelLine_Channel();

  [DllImport("melbetix_interface", EntryPoint="CSharp_delete_peak_ipl_PixelLine_Channel")]
  public static extern void delete_peak_ipl_PixelLine_Channel(HandleRef jarg1);

  /// <summary>
  /// Takes a HandleRef, an int and a uint. Only the middle argument is signed, so a negative
  /// managed value is accepted there and nowhere else.
  /// </summary>
  [DllImport("melbetix_interface", EntryPoint="CSharp_new_peak_ipl_PixelLine__SWIG_0")]
  public static extern IntPtr new_peak_ipl_PixelLine__SWIG_0(HandleRef jarg1, int jarg2, uint jarg3);

  [DllImport("melbetix_interface", EntryPoint="CSharp_delete_peak_ipl_PixelLine")]
  public static extern void delete_peak_ipl_PixelLine(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_new_peak_ipl_PixelLine__SWIG_1")]
  public static extern IntPtr new_peak_ipl_PixelLine__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// PixelFormatName and Orientation come back as plain ints, Offset as a uint.
  /// </summary>
  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_PixelLine_PixelFormatName")]
  public static extern int peak_ipl_PixelLine_PixelFormatName(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_PixelLine_Orientation")]
  public static extern int peak_ipl_PixelLine_Orientation(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_PixelLine_Offset")]
  public static extern uint peak_ipl_PixelLine_Offset(HandleRef jarg1);

  /// <summary>
  /// Channels returns an IntPtr, so reading the channel list means wrapping that pointer in the
  /// collection type declared above.
  /// </summary>
  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_PixelLine_Channels")]
  public static extern IntPtr peak_ipl_PixelLine_Channels(HandleRef jarg1);

  /// <summary>
  /// PixelRow and PixelColumn each take a HandleRef and a single uint. Their _1 overloads take only
  /// a HandleRef.
  /// </summary>
  [DllImport("melbetix_interface", EntryPoint="CSharp_new_peak_ipl_PixelRow__SWIG_0")]
  public static extern IntPtr new_peak_ipl_PixelRow__SWIG_0(HandleRef jarg1, uint jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_delete_peak_ipl_PixelRow")]
  public static extern void delete_peak_ipl_PixelRow(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_new_peak_ipl_PixelRow__SWIG_1")]
  public static extern IntPtr new_peak_ipl_PixelRow__SWIG_1(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_new_peak_ipl_PixelColumn__SWIG_0")]
  public static extern IntPtr new_peak_ipl_PixelColumn__SWIG_0(HandleRef jarg1, uint jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_delete_peak_ipl_PixelColumn")]
  public static extern void delete_peak_ipl_PixelColumn(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_new_peak_ipl_PixelColumn__SWIG_1")]
  public static extern IntPtr new_peak_ipl_PixelColumn__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Each Size2D field is read or written through its own native call. Updating both width and
  /// height takes two calls, with only one field changed between them.
  /// </summary>
  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_Size2D_width_set")]
  public static extern void peak_ipl_Size2D_width_set(HandleRef jarg1, uint jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_Size2D_width_get")]
  public static extern uint peak_ipl_Size2D_width_get(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_Size2D_height_set")]
  public static extern void peak_ipl_Size2D_height_set(HandleRef jarg1, uint jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_Size2D_height_get")]
  public static extern uint peak_ipl_Size2D_height_get(HandleRef jarg1);

  /// <summary>
  /// _New is static and takes both uints directly, while the new_ entry below takes nothing. A
  /// filled value therefore comes from either _New or a default object plus two set calls.
  /// </summary>
  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_Size2D_New")]
  public static extern IntPtr peak_ipl_Size2D_New(uint jarg1, uint jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_new_peak_ipl_Size2D")]
  public static extern IntPtr new_peak_ipl_Size2D();

  [DllImport("melbetix_interface", EntryPoint="CSharp_delete_peak_ipl_Size2D")]
  public static extern void delete_peak_ipl_Size2D(HandleRef jarg1);

  /// <summary>
  /// Point2D follows the same pattern as Size2D: separate uint get and set calls per coordinate,
  /// plus a static _New factory.
  /// </summary>
  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_Point2D_x_set")]
  public static extern void peak_ipl_Point2D_x_set(HandleRef jarg1, uint jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_Point2D_x_get")]
  public static extern uint peak_ipl_Point2D_x_get(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_Point2D_y_set")]
  public static extern void peak_ipl_Point2D_y_set(HandleRef jarg1, uint jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_Point2D_y_get")]
  public static extern uint peak_ipl_Point2D_y_get(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_Point2D_New")]
  public static extern IntPtr peak_ipl_Point2D_New(uint jarg1, uint jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_new_peak_ipl_Point2D")]
  public static extern IntPtr new_peak_ipl_Point2D();

  [DllImport("melbetix_interface", EntryPoint="CSharp_delete_peak_ipl_Point2D")]
  public static extern void delete_peak_ipl_Point2D(HandleRef jarg1);

  /// <summary>
  /// ScaleFactor uses double for both axes, so values such as 0.5 or 2.25 pass through exactly.
  /// </summary>
  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_ScaleFactor_x_set")]
  public static extern void peak_ipl_ScaleFactor_x_set(HandleRef jarg1, double jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_ScaleFactor_x_get")]
  public static extern double peak_ipl_ScaleFactor_x_get(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_ScaleFactor_y_set")]
  public static extern void peak_ipl_ScaleFactor_y_set(HandleRef jarg1, double jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_ScaleFactor_y_get")]
  public static extern double peak_ipl_ScaleFactor_y_get(HandleRef jarg1);

  /// <summary>
  /// Static factory taking both doubles; the parameterless entry below gives an object whose fields
  /// must then be set one call at a time.
  /// </summary>
  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_ScaleFactor_New")]
  public static extern IntPtr peak_ipl_ScaleFactor_New(double jarg1, double jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_new_peak_ipl_ScaleFactor")]
  public static extern IntPtr new_peak_ipl_ScaleFactor();

  [DllImport("melbetix_interface", EntryPoint="CSharp_delete_peak_ipl_ScaleFactor")]
  public static extern void delete_peak_ipl_ScaleFactor(HandleRef jarg1);

  /// <summary>
  /// Version components are uint get/set pairs, each its own native call.
  /// </summary>
  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_Version_t_major_set")]
  public static extern void peak_ipl_Version_t_major_set(HandleRef jarg1, uint jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_Version_t_major_get")]
  public static extern uint peak_ipl_Version_t_major_get(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_Version_t_minor_set")]
  public static extern void peak_ipl_Version_t_minor_set(HandleRef jarg1, uint jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_Version_t_minor_get")]
  public static extern uint peak_ipl_Version_t_minor_get(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_Version_t_subminor_set")]
  public static extern void peak_ipl_Version_t_subminor_set(HandleRef jarg1, uint jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_Version_t_subminor_get")]
  public static extern uint peak_ipl_Version_t_subminor_get(HandleRef jarg1);

  /// <summary>
  /// Returns a string, so the same rule as the format Name entry applies: the marshaller frees the
  /// native buffer with CoTaskMemFree after copying it.
  /// </summary>
  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_Version_t_ToString")]
  public static extern string peak_ipl_Version_t_ToString(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_new_peak_ipl_Version_t")]
  public static extern IntPtr new_peak_ipl_Version_t();

  [DllImport("melbetix_interface", EntryPoint="CSharp_delete_peak_ipl_Version_t")]
  public static extern void delete_peak_ipl_Version_t(HandleRef jarg1);

  /// <summary>
  /// The Library entries take no object handle. Whatever state they read or change is not tied to
  /// any object passed from managed code.
  /// </summary>
  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_Library_Version")]
  public static extern IntPtr peak_ipl_Library_Version();

  /// <summary>
  /// The thread limit crosses as uint, so a negative managed int must be converted first; an
  /// unchecked -1 would arrive as 4,294,967,295.
  /// </summary>
  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_Library_MaxConcurrentThreads")]
  public static extern uint peak_ipl_Library_MaxConcurrentThreads();

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_Library_SetMaxConcurrentThreads")]
  public static extern void peak_ipl_Library_SetMaxConcurrentThreads(uint jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_Library_MultiThreadingEnabled")]
  public static extern bool peak_ipl_Library_MultiThreadingEnabled();

  /// <summary>
  /// A bool argument without MarshalAs is sent as a four-byte BOOL: true becomes 1 and false
  /// becomes 0.
  /// </summary>
  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_Library_SetMultiThreadingEnabled")]
  public static extern void peak_ipl_Library_SetMultiThreadingEnabled(bool jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_Library_SIMDEnabled")]
  public static extern bool peak_ipl_Library_SIMDEnabled();

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_Library_SetSIMDEnabled")]
  public static extern void peak_ipl_Library_SetSIMDEnabled(bool jarg1);

  /// <summary>
  /// Takes nine floats purely by position. The managed call must keep the native order, because
  /// with nine arguments of the same type the compiler cannot catch a swap.
  /// </summary>
  [DllImport("melbetix_interface", EntryPoint="CSharp_new_peak_ipl_ColorCorrectionFactors__SWIG_0")]
  public static extern IntPtr new_peak_ipl_ColorCorrectionFactors__SWIG_0(float jarg1, float jarg2, float jarg3, float jarg4, float jarg5, float jarg6, float jarg7, float jarg8, float jarg9);

  [DllImport("melbetix_interface", EntryPoint="CSharp_new_peak_ipl_ColorCorrectionFactors__SWIG_1")]
  public static extern IntPtr new_peak_ipl_ColorCorrectionFactors__SWIG_1();

  [DllImport("melbetix_interface", EntryPoint="CSharp_delete_peak_ipl_ColorCorrectionFactors")]
  public static extern void delete_peak_ipl_ColorCorrectionFactors(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_new_peak_ipl_ColorCorrectionFactors__SWIG_2")]
  public static extern IntPtr new_peak_ipl_ColorCorrectionFactors__SWIG_2(HandleRef jarg1);

  /// <summary>
  /// Each of the nine factor fields has its own get/set pair of 32-bit floats. A float holds about
  /// seven significant decimal digits, so 1.23456789 is stored as roughly 1.2345679.
  /// </summary>
  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_ColorCorrectionFactors_factorRR_set")]
  public static extern void peak_ipl_ColorCorrectionFactors_factorRR_set(HandleRef jarg1, float jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_ColorCorrectionFactors_factorRR_get")]
  public static extern float peak_ipl_ColorCorrectionFactors_factorRR_get(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_ColorCorrectionFactors_factorGR_set")]
  public static extern void peak_ipl_ColorCorrectionFactors_factorGR_set(HandleRef jarg1, float jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_ColorCorrectionFactors_factorGR_get")]
  public static extern float peak_ipl_ColorCorrectionFactors_factorGR_get(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_ColorCorrectionFactors_factorBR_set")]
  public static extern void peak_ipl_ColorCorrectionFactors_factorBR_set(HandleRef jarg1, float jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_ColorCorrectionFactors_factorBR_get")]
  public static extern float peak_ipl_ColorCorrectionFactors_factorBR_get(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_ColorCorrectionFactors_factorRG_set")]
  public static extern void peak_ipl_ColorCorrectionFactors_factorRG_set(HandleRef jarg1, float jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_ColorCorrectionFactors_factorRG_get")]
  public static extern float peak_ipl_ColorCorrectionFactors_factorRG_get(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_ColorCorrectionFactors_factorGG_set")]
  public static extern void peak_ipl_ColorCorrectionFactors_factorGG_set(HandleRef jarg1, float jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_ColorCorrectionFactors_factorGG_get")]
  public static extern float peak_ipl_ColorCorrectionFactors_factorGG_get(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_ColorCorrectionFactors_factorBG_set")]
  public static extern void peak_ipl_ColorCorrectionFactors_factorBG_set(HandleRef jarg1, float jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_ColorCorrectionFactors_factorBG_get")]
  public static extern float peak_ipl_ColorCorrectionFactors_factorBG_get(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_ColorCorrectionFactors_factorRB_set")]
  public static extern void peak_ipl_ColorCorrectionFactors_factorRB_set(HandleRef jarg1, float jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_ColorCorrectionFactors_factorRB_get")]
  public static extern float peak_ipl_ColorCorrectionFactors_factorRB_get(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_ColorCorrectionFactors_factorGB_set")]
  public static extern void peak_ipl_ColorCorrectionFactors_factorGB_set(HandleRef jarg1, float jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_ColorCorrectionFactors_factorGB_get")]
  public static extern float peak_ipl_ColorCorrectionFactors_factorGB_get(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_ColorCorrectionFactors_factorBB_set")]
  public static extern void peak_ipl_ColorCorrectionFactors_factorBB_set(HandleRef jarg1, float jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_ColorCorrectionFactors_factorBB_get")]
  public static extern float peak_ipl_ColorCorrectionFactors_factorBB_get(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_new_peak_ipl_ColorCorrector__SWIG_0")]
  public static extern IntPtr new_peak_ipl_ColorCorrector__SWIG_0();

  [DllImport("melbetix_interface", EntryPoint="CSharp_delete_peak_ipl_ColorCorrector")]
  public static extern void delete_peak_ipl_ColorCorrector(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_new_peak_ipl_ColorCorrector__SWIG_1")]
  public static extern IntPtr new_peak_ipl_ColorCorrector__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Takes the factors object by HandleRef, so its wrapper stays reachable for the call.
  /// </summary>
  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_ColorCorrector_SetColorCorrectionFactors")]
  public static extern void peak_ipl_ColorCorrector_SetColorCorrectionFactors(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns an IntPtr to factors rather than nine floats; the caller wraps and holds it.
  /// </summary>
  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_ColorCorrector_ColorCorrectionFactors")]
  public static extern IntPtr peak_ipl_ColorCorrector_ColorCorrectionFactors(HandleRef jarg1);

  /// <summary>
  /// Saturation and its Min and Max are read as floats. Nothing in this class compares a value
  /// against those limits before SetSaturation sends it.
  /// </summary>
  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_ColorCorrector_Saturation")]
  public static extern float peak_ipl_ColorCorrector_Saturation(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_ColorCorrector_SaturationMin")]
  public static extern float peak_ipl_ColorCorrector_SaturationMin(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_ColorCorrector_SaturationMax")]
  public static extern float peak_ipl_ColorCorrector_SaturationMax(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_ColorCorrector_SetSaturation")]
  public static extern void peak_ipl_ColorCorrector_SetSaturation(HandleRef jarg1, float jarg2);

  /// <summary>
  /// The format to test is passed as a plain int, the same representation used by the format-name
  /// entries.
  /// </summary>
  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_ColorCorrector_IsPixelFormatSupported")]
  public static extern bool peak_ipl_ColorCorrector_IsPixelFormatSupported(HandleRef jarg1, int jarg2);

  /// <summary>
  /// The processing stages in this class come in two shapes. ProcessInPlace returns void and acts
  /// on the image passed. Process returns a new IntPtr that the caller holds.
  /// </summary>
  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_ColorCorrector_ProcessInPlace")]
  public static extern void peak_ipl_ColorCorrector_ProcessInPlace(HandleRef jarg1, HandleRef jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_ColorCorrector_Process")]
  public static extern IntPtr peak_ipl_ColorCorrector_Process(HandleRef jarg1, HandleRef jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_new_peak_ipl_GammaCorrector__SWIG_0")]
  public static extern IntPtr new_peak_ipl_GammaCorrector__SWIG_0();

  [DllImport("melbetix_interface", EntryPoint="CSharp_delete_peak_ipl_GammaCorrector")]
  public static extern void delete_peak_ipl_GammaCorrector(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_new_peak_ipl_GammaCorrector__SWIG_1")]
  public static extern IntPtr new_peak_ipl_GammaCorrector__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// The gamma value crosses as a float. As with saturation, no clamping to the Min and Max getters
  /// happens on this side.
  /// </summary>
  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_GammaCorrector_SetGammaCorrectionValue")]
  public static extern void peak_ipl_GammaCorrector_SetGammaCorrectionValue(HandleRef jarg1, float jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_GammaCorrector_GammaCorrectionValue")]
  public static extern float peak_ipl_GammaCorrector_GammaCorrectionValue(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_GammaCorrector_GammaCorrectionMin")]
  public static extern float peak_ipl_GammaCorrector_GammaCorrectionMin(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_GammaCorrector_GammaCorrectionMax")]
  public static extern float peak_ipl_GammaCorrector_GammaCorrectionMax(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_GammaCorrector_IsPixelFormatSupported")]
  public static extern bool peak_ipl_GammaCorrector_IsPixelFormatSupported(HandleRef jarg1, int jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_GammaCorrector_ProcessInPlace")]
  public static extern void peak_ipl_GammaCorrector_ProcessInPlace(HandleRef jarg1, HandleRef jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_GammaCorrector_Process")]
  public static extern IntPtr peak_ipl_GammaCorrector_Process(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The histogram-channel collection follows the object-element pattern of the pixel-line
  /// collection: elements go in by HandleRef and come out as IntPtr.
  /// </summary>
  [DllImport("melbetix_interface", EntryPoint="CSharp_new_std_HistogramChannelCollection__SWIG_0")]
  public static extern IntPtr new_std_HistogramChannelCollection__SWIG_0();

  [DllImport("melbetix_interface", EntryPoint="CSharp_new_std_HistogramChannelCollection__SWIG_1")]
  public static extern IntPtr new_std_HistogramChannelCollection__SWIG_1(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_HistogramChannelCollection_Clear")]
  public static extern void std_HistogramChannelCollection_Clear(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_HistogramChannelCollection_Add")]
  public static extern void std_HistogramChannelCollection_Add(HandleRef jarg1, HandleRef jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_HistogramChannelCollection_size")]
  public static extern uint std_HistogramChannelCollection_size(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_HistogramChannelCollection_empty")]
  public static extern bool std_HistogramChannelCollection_empty(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_HistogramChannelCollection_capacity")]
  public static extern uint std_HistogramChannelCollection_capacity(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_HistogramChannelCollection_reserve")]
  public static extern void std_HistogramChannelCollection_reserve(HandleRef jarg1, uint jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_new_std_HistogramChannelCollection__SWIG_2")]
  public static extern IntPtr new_std_HistogramChannelCollection__SWIG_2(int jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_HistogramChannelCollection_getitemcopy")]
  public static extern IntPtr std_HistogramChannelCollection_getitemcopy(HandleRef jarg1, int jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_HistogramChannelCollection_getitem")]
  public static extern IntPtr std_HistogramChannelCollection_getitem(HandleRef jarg1, int jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_HistogramChannelCollection_setitem")]
  public static extern void std_HistogramChannelCollection_setitem(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_HistogramChannelCollection_AddRange")]
  public static extern void std_HistogramChannelCollection_AddRange(HandleRef jarg1, HandleRef jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_HistogramChannelCollection_GetRange")]
  public static extern IntPtr std_HistogramChannelCollection_GetRange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_HistogramChannelCollection_Insert")]
  public static extern void std_HistogramChannelCollection_Insert(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_HistogramChannelCollection_InsertRange")]
  public static extern void std_HistogramChannelCollection_InsertRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_HistogramChannelCollection_RemoveAt")]
  public static extern void std_HistogramChannelCollection_RemoveAt(HandleRef jarg1, int jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_HistogramChannelCollection_RemoveRange")]
  public static extern void std_HistogramChannelCollection_RemoveRange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_HistogramChannelCollection_Repeat")]
  public static extern IntPtr std_HistogramChannelCollection_Repeat(HandleRef jarg1, int jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_HistogramChannelCollection_Reverse__SWIG_0")]
  public static extern void std_HistogramChannelCollection_Reverse__SWIG_0(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_HistogramChannelCollection_Reverse__SWIG_1")]
  public static extern void std_HistogramChannelCollection_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_HistogramChannelCollection_SetRange")]
  public static extern void std_HistogramChannelCollection_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("melbetix_interface", EntryPoint="CSharp_delete_std_HistogramChannelCollection")]
  public static extern void delete_std_HistogramChannelCollection(HandleRef jarg1);

  /// <summary>
  /// PixelSum and PixelCount are ulong fields, so totals past 4,294,967,295 are carried without
  /// wrapping.
  /// </summary>
  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_Histogram_HistogramChannel_PixelSum_set")]
  public static extern void peak_ipl_Histogram_HistogramChannel_PixelSum_set(HandleRef jarg1, ulong jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_Histogram_HistogramChannel_PixelSum_get")]
  public static extern ulong peak_ipl_Histogram_HistogramChannel_PixelSum_get(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_Histogram_HistogramChannel_PixelCount_set")]
  public static extern void peak_ipl_Histogram_HistogramChannel_PixelCount_set(HandleRef jarg1, ulong jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_Histogram_HistogramChannel_PixelCount_get")]
  public static extern ulong peak_ipl_Histogram_HistogramChannel_PixelCount_get(HandleRef jarg1);

  /// <summary>
  /// Bins is set from another native object by HandleRef and read back as an IntPtr.
  /// </summary>
  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_Histogram_HistogramChannel_Bins_set")]
  public static extern void peak_ipl_Histogram_HistogramChannel_Bins_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_Histogram_HistogramChannel_Bins_get")]
  public static extern IntPtr peak_ipl_Histogram_HistogramChannel_Bins_get(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_new_peak_ipl_Histogram_HistogramChannel")]
  public static extern IntPtr new_peak_ipl_Histogram_HistogramChannel();

  [DllImport("melbetix_interface", EntryPoint="CSharp_delete_peak_ipl_Histogram_HistogramChannel")]
  public static extern void delete_peak_ipl_Histogram_HistogramChannel(HandleRef jarg1);

  /// <summary>
  /// The _0 and _1 overloads have the same signature, a single HandleRef, so only their names tell
  /// them apart.
  /// </summary>
  [DllImport("melbetix_interface", EntryPoint="CSharp_new_peak_ipl_Histogram__SWIG_0")]
  public static extern IntPtr new_peak_ipl_Histogram__SWIG_0(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_delete_peak_ipl_Histogram")]
  public static extern void delete_peak_ipl_Histogram(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_new_peak_ipl_Histogram__SWIG_1")]
  public static extern IntPtr new_peak_ipl_Histogram__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// PixelFormat and Channels both return IntPtr, not managed values.
  /// </summary>
  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_Histogram_PixelFormat")]
  public static extern IntPtr peak_ipl_Histogram_PixelFormat(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_Histogram_Channels")]
  public static extern IntPtr peak_ipl_Histogram_Channels(HandleRef jarg1);

  /// <summary>
  /// Point2D objects are stored as native elements, so Add, Insert, setitem and Repeat take
  /// HandleRef values.
  /// </summary>
  [DllImport("melbetix_interface", EntryPoint="CSharp_new_std_Point2DCollection__SWIG_0")]
  public static extern IntPtr new_std_Point2DCollection__SWIG_0();

  [DllImport("melbetix_interface", EntryPoint="CSharp_new_std_Point2DCollection__SWIG_1")]
  public static extern IntPtr new_std_Point2DCollection__SWIG_1(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_Point2DCollection_Clear")]
  public static extern void std_Point2DCollection_Clear(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_Point2DCollection_Add")]
  public static extern void std_Point2DCollection_Add(HandleRef jarg1, HandleRef jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_Point2DCollection_size")]
  public static extern uint std_Point2DCollection_size(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_Point2DCollection_empty")]
  public static extern bool std_Point2DCollection_empty(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_Point2DCollection_capacity")]
  public static extern uint std_Point2DCollection_capacity(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_Point2DCollection_reserve")]
  public static extern void std_Point2DCollection_reserve(HandleRef jarg1, uint jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_new_std_Point2DCollection__SWIG_2")]
  public static extern IntPtr new_std_Point2DCollection__SWIG_2(int jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_Point2DCollection_getitemcopy")]
  public static extern IntPtr std_Point2DCollection_getitemcopy(HandleRef jarg1, int jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_Point2DCollection_getitem")]
  public static extern IntPtr std_Point2DCollection_getitem(HandleRef jarg1, int jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_Point2DCollection_setitem")]
  public static extern void std_Point2DCollection_setitem(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_Point2DCollection_AddRange")]
  public static extern void std_Point2DCollection_AddRange(HandleRef jarg1, HandleRef jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_Point2DCollection_GetRange")]
  public static extern IntPtr std_Point2DCollection_GetRange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_Point2DCollection_Insert")]
  public static extern void std_Point2DCollection_Insert(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_Point2DCollection_InsertRange")]
  public static extern void std_Point2DCollection_InsertRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_Point2DCollection_RemoveAt")]
  public static extern void std_Point2DCollection_RemoveAt(HandleRef jarg1, int jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_Point2DCollection_RemoveRange")]
  public static extern void std_Point2DCollection_RemoveRange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_Point2DCollection_Repeat")]
  public static extern IntPtr std_Point2DCollection_Repeat(HandleRef jarg1, int jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_Point2DCollection_Reverse__SWIG_0")]
  public static extern void std_Point2DCollection_Reverse__SWIG_0(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_Point2DCollection_Reverse__SWIG_1")]
  public static extern void std_Point2DCollection_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_Point2DCollection_SetRange")]
  public static extern void std_Point2DCollection_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("melbetix_interface", EntryPoint="CSharp_delete_std_Point2DCollection")]
  public static extern void delete_std_Point2DCollection(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_new_peak_ipl_HotpixelCorrection__SWIG_0")]
  public static extern IntPtr new_peak_ipl_HotpixelCorrection__SWIG_0();

  [DllImport("melbetix_interface", EntryPoint="CSharp_delete_peak_ipl_HotpixelCorrection")]
  public static extern void delete_peak_ipl_HotpixelCorrection(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_new_peak_ipl_HotpixelCorrection__SWIG_1")]
  public static extern IntPtr new_peak_ipl_HotpixelCorrection__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// SetSensitivity has a form taking an int and a form taking no value. Which one runs depends
  /// only on the entry point chosen.
  /// </summary>
  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_HotpixelCorrection_SetSensitivity__SWIG_0")]
  public static extern void peak_ipl_HotpixelCorrection_SetSensitivity__SWIG_0(HandleRef jarg1, int jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_HotpixelCorrection_SetSensitivity__SWIG_1")]
  public static extern void peak_ipl_HotpixelCorrection_SetSensitivity__SWIG_1(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_HotpixelCorrection_Sensitivity")]
  public static extern int peak_ipl_HotpixelCorrection_Sensitivity(HandleRef jarg1);

  /// <summary>
  /// GainFactorPercent crosses as a uint, so negative percentages cannot be expressed here.
  /// </summary>
  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_HotpixelCorrection_SetGainFactorPercent__SWIG_0")]
  public static extern void peak_ipl_HotpixelCorrection_SetGainFactorPercent__SWIG_0(HandleRef jarg1, uint jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_HotpixelCorrection_SetGainFactorPercent__SWIG_1")]
  public static extern void peak_ipl_HotpixelCorrection_SetGainFactorPercent__SWIG_1(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_HotpixelCorrection_GainFactorPercent")]
  public static extern uint peak_ipl_HotpixelCorrection_GainFactorPercent(HandleRef jarg1);

  /// <summary>
  /// Detect takes an image handle and returns an IntPtr result.
  /// </summary>
  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_HotpixelCorrection_Detect")]
  public static extern IntPtr peak_ipl_HotpixelCorrection_Detect(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Correct and CorrectInPlace each take three HandleRefs and return an IntPtr. All three wrappers
  /// stay alive until the call finishes.
  /// </summary>
  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_HotpixelCorrection_Correct")]
  public static extern IntPtr peak_ipl_HotpixelCorrection_Correct(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_HotpixelCorrection_CorrectInPlace")]
  public static extern IntPtr peak_ipl_HotpixelCorrection_CorrectInPlace(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// The adaptive forms take only two handles and also return an IntPtr.
  /// </summary>
  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_HotpixelCorrection_CorrectAdaptive")]
  public static extern IntPtr peak_ipl_HotpixelCorrection_CorrectAdaptive(HandleRef jarg1, HandleRef jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_HotpixelCorrection_CorrectAdaptiveInPlace")]
  public static extern IntPtr peak_ipl_HotpixelCorrection_CorrectAdaptiveInPlace(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The pixel-format collection stores plain ints, so its getters and setters pass values directly
  /// with no object handles.
  /// </summary>
  [DllImport("melbetix_interface", EntryPoint="CSharp_new_std_PixelFormatCollection__SWIG_0")]
  public static extern IntPtr new_std_PixelFormatCollection__SWIG_0();

  [DllImport("melbetix_interface", EntryPoint="CSharp_new_std_PixelFormatCollection__SWIG_1")]
  public static extern IntPtr new_std_PixelFormatCollection__SWIG_1(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_PixelFormatCollection_Clear")]
  public static extern void std_PixelFormatCollection_Clear(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_PixelFormatCollection_Add")]
  public static extern void std_PixelFormatCollection_Add(HandleRef jarg1, int jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_PixelFormatCollection_size")]
  public static extern uint std_PixelFormatCollection_size(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_PixelFormatCollection_empty")]
  public static extern bool std_PixelFormatCollection_empty(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_PixelFormatCollection_capacity")]
  public static extern uint std_PixelFormatCollection_capacity(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_PixelFormatCollection_reserve")]
  public static extern void std_PixelFormatCollection_reserve(HandleRef jarg1, uint jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_new_std_PixelFormatCollection__SWIG_2")]
  public static extern IntPtr new_std_PixelFormatCollection__SWIG_2(int jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_PixelFormatCollection_getitemcopy")]
  public static extern int std_PixelFormatCollection_getitemcopy(HandleRef jarg1, int jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_PixelFormatCollection_getitem")]
  public static extern int std_PixelFormatCollection_getitem(HandleRef jarg1, int jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_PixelFormatCollection_setitem")]
  public static extern void std_PixelFormatCollection_setitem(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_PixelFormatCollection_AddRange")]
  public static extern void std_PixelFormatCollection_AddRange(HandleRef jarg1, HandleRef jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_PixelFormatCollection_GetRange")]
  public static extern IntPtr std_PixelFormatCollection_GetRange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_PixelFormatCollection_Insert")]
  public static extern void std_PixelFormatCollection_Insert(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_PixelFormatCollection_InsertRange")]
  public static extern void std_PixelFormatCollection_InsertRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_PixelFormatCollection_RemoveAt")]
  public static extern void std_PixelFormatCollection_RemoveAt(HandleRef jarg1, int jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_PixelFormatCollection_RemoveRange")]
  public static extern void std_PixelFormatCollection_RemoveRange(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Repeat takes an int value and an int count, in that order.
  /// </summary>
  [DllImport("melbetix_interface", EntryPoint="CSharp_std_PixelFormatCollection_Repeat")]
  public static extern IntPtr std_PixelFormatCollection_Repeat(int jarg1, int jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_PixelFormatCollection_Reverse__SWIG_0")]
  public static extern void std_PixelFormatCollection_Reverse__SWIG_0(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_PixelFormatCollection_Reverse__SWIG_1")]
  public static extern void std_PixelFormatCollection_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_PixelFormatCollection_SetRange")]
  public static extern void std_PixelFormatCollection_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("melbetix_interface", EntryPoint="CSharp_delete_std_PixelFormatCollection")]
  public static extern void delete_std_PixelFormatCollection(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_new_peak_ipl_ImageConverter__SWIG_0")]
  public static extern IntPtr new_peak_ipl_ImageConverter__SWIG_0();

  [DllImport("melbetix_interface", EntryPoint="CSharp_delete_peak_ipl_ImageConverter")]
  public static extern void delete_peak_ipl_ImageConverter(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_new_peak_ipl_ImageConverter__SWIG_1")]
  public static extern IntPtr new_peak_ipl_ImageConverter__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Overload _3 takes two HandleRefs and three uints; _4 takes two HandleRefs and two uints.
  /// </summary>
  [DllImport("melbetix_interface", EntryPoint="CSharp_new_peak_ipl_ImageConverter__SWIG_3")]
  public static extern IntPtr new_peak_ipl_ImageConverter__SWIG_3(HandleRef jarg1, HandleRef jarg2, uint jarg3, uint jarg4, uint jarg5);

  [DllImport("melbetix_interface", EntryPoint="CSharp_new_peak_ipl_ImageConverter__SWIG_4")]
  public static extern IntPtr new_peak_ipl_ImageConverter__SWIG_4(HandleRef jarg1, HandleRef jarg2, uint jarg3, uint jarg4);

  /// <summary>
  /// PreAllocateConversion takes three handles and uints. _0 passes three uints and _1 passes two.
  /// </summary>
  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_ImageConverter_PreAllocateConversion__SWIG_0")]
  public static extern void peak_ipl_ImageConverter_PreAllocateConversion__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, uint jarg4, uint jarg5, uint jarg6);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_ImageConverter_PreAllocateConversion__SWIG_1")]
  public static extern void peak_ipl_ImageConverter_PreAllocateConversion__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, uint jarg4, uint jarg5);

  /// <summary>
  /// The conversion mode is read and written as a plain int.
  /// </summary>
  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_ImageConverter_ConversionMode")]
  public static extern int peak_ipl_ImageConverter_ConversionMode(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_ImageConverter_SetConversionMode")]
  public static extern void peak_ipl_ImageConverter_SetConversionMode(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Takes an object by HandleRef and returns an IntPtr, presumably to a collection that the caller
  /// wraps.
  /// </summary>
  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_ImageConverter_SupportedOutputPixelFormatNames")]
  public static extern IntPtr peak_ipl_ImageConverter_SupportedOutputPixelFormatNames(HandleRef jarg1, HandleRef jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_ImageConverter_Convert__SWIG_0")]
  public static extern IntPtr peak_ipl_ImageConverter_Convert__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// This Convert form adds a raw IntPtr and uint size. The buffer must remain valid for the call
  /// because the marshaller neither copies nor pins it.
  /// </summary>
  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_ImageConverter_Convert__SWIG_1")]
  public static extern IntPtr peak_ipl_ImageConverter_Convert__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, IntPtr jarg4, uint jarg5);

  [DllImport("melbetix_interface", EntryPoint="CSharp_new_peak_ipl_ImageTransformer__SWIG_0")]
  public static extern IntPtr new_peak_ipl_ImageTransformer__SWIG_0();

  [DllImport("melbetix_interface", EntryPoint="CSharp_delete_peak_ipl_ImageTransformer")]
  public static extern void delete_peak_ipl_ImageTransformer(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_new_peak_ipl_ImageTransformer__SWIG_1")]
  public static extern IntPtr new_peak_ipl_ImageTransformer__SWIG_1(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_ImageTransformer_MirrorUpDown")]
  public static extern IntPtr peak_ipl_ImageTransformer_MirrorUpDown(HandleRef jarg1, HandleRef jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_ImageTransformer_MirrorLeftRight")]
  public static extern IntPtr peak_ipl_ImageTransformer_MirrorLeftRight(HandleRef jarg1, HandleRef jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_ImageTransformer_MirrorUpDownLeftRight")]
  public static extern IntPtr peak_ipl_ImageTransformer_MirrorUpDownLeftRight(HandleRef jarg1, HandleRef jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_ImageTransformer_MirrorUpDownInPlace")]
  public static extern void peak_ipl_ImageTransformer_MirrorUpDownInPlace(HandleRef jarg1, HandleRef jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_ImageTransformer_MirrorLeftRightInPlace")]
  public static extern void peak_ipl_ImageTransformer_MirrorLeftRightInPlace(HandleRef jarg1, HandleRef jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_ImageTransformer_MirrorUpDownLeftRightInPlace")]
  public static extern void peak_ipl_ImageTransformer_MirrorUpDownLeftRightInPlace(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The rotation argument crosses as a plain int. Rotate returns a new pointer, while
  /// RotateInPlace returns nothing.
  /// </summary>
  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_ImageTransformer_Rotate")]
  public static extern IntPtr peak_ipl_ImageTransformer_Rotate(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_ImageTransformer_RotateInPlace")]
  public static extern void peak_ipl_ImageTransformer_RotateInPlace(HandleRef jarg1, HandleRef jarg2, int jarg3);

  /// <summary>
  /// The path is marshalled as UTF-16 and is only guaranteed valid until the call returns. A
  /// managed null becomes a null pointer.
  /// </summary>
  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_ImageReader_Read__SWIG_0")]
  public static extern IntPtr peak_ipl_ImageReader_Read__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_ImageReader_Read__SWIG_1")]
  public static extern IntPtr peak_ipl_ImageReader_Read__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string jarg1, HandleRef jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_delete_peak_ipl_ImageReader")]
  public static extern void delete_peak_ipl_ImageReader(HandleRef jarg1);

  /// <summary>
  /// The PNG and JPEG quality values are uint get/set fields on separate parameter objects.
  /// </summary>
  [DllImport("melbetix_interface", EntryPoint="CSharp_new_peak_ipl_ImageWriter_PNGParameter")]
  public static extern IntPtr new_peak_ipl_ImageWriter_PNGParameter();

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_ImageWriter_PNGParameter_Quality_set")]
  public static extern void peak_ipl_ImageWriter_PNGParameter_Quality_set(HandleRef jarg1, uint jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_ImageWriter_PNGParameter_Quality_get")]
  public static extern uint peak_ipl_ImageWriter_PNGParameter_Quality_get(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_delete_peak_ipl_ImageWriter_PNGParameter")]
  public static extern void delete_peak_ipl_ImageWriter_PNGParameter(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_new_peak_ipl_ImageWriter_JPEGParameter")]
  public static extern IntPtr new_peak_ipl_ImageWriter_JPEGParameter();

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_ImageWriter_JPEGParameter_Quality_set")]
  public static extern void peak_ipl_ImageWriter_JPEGParameter_Quality_set(HandleRef jarg1, uint jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_ImageWriter_JPEGParameter_Quality_get")]
  public static extern uint peak_ipl_ImageWriter_JPEGParameter_Quality_get(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_delete_peak_ipl_ImageWriter_JPEGParameter")]
  public static extern void delete_peak_ipl_ImageWriter_JPEGParameter(HandleRef jarg1);

  /// <summary>
  /// Each writer takes the path first and the image handle second. Overloads ending _0 take an
  /// extra HandleRef, and overloads ending _1 do not.
  /// </summary>
  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_ImageWriter_WriteAsBMP")]
  public static extern void peak_ipl_ImageWriter_WriteAsBMP([MarshalAs(UnmanagedType.LPWStr)] string jarg1, HandleRef jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_ImageWriter_WriteAsPNG__SWIG_0")]
  public static extern void peak_ipl_ImageWriter_WriteAsPNG__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_ImageWriter_WriteAsPNG__SWIG_1")]
  public static extern void peak_ipl_ImageWriter_WriteAsPNG__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string jarg1, HandleRef jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_ImageWriter_WriteAsJPG__SWIG_0")]
  public static extern void peak_ipl_ImageWriter_WriteAsJPG__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_ImageWriter_WriteAsJPG__SWIG_1")]
  public static extern void peak_ipl_ImageWriter_WriteAsJPG__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string jarg1, HandleRef jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_ImageWriter_WriteAsRAW")]
  public static extern void peak_ipl_ImageWriter_WriteAsRAW([MarshalAs(UnmanagedType.LPWStr)] string jarg1, HandleRef jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_ImageWriter_Write")]
  public static extern void peak_ipl_ImageWriter_Write([MarshalAs(UnmanagedType.LPWStr)] string jarg1, HandleRef jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_delete_peak_ipl_ImageWriter")]
  public static extern void delete_peak_ipl_ImageWriter(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_new_peak_ipl_encoder_Encoder")]
  public static extern IntPtr new_peak_ipl_encoder_Encoder();

  [DllImport("melbetix_interface", EntryPoint="CSharp_delete_peak_ipl_encoder_Encoder")]
  public static extern void delete_peak_ipl_encoder_Encoder(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_new_peak_ipl_container_Container")]
  public static extern IntPtr new_peak_ipl_container_Container();

  [DllImport("melbetix_interface", EntryPoint="CSharp_delete_peak_ipl_container_Container")]
  public static extern void delete_peak_ipl_container_Container(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_delete_peak_ipl_encoder_IEncoder")]
  public static extern void delete_peak_ipl_encoder_IEncoder(HandleRef jarg1);

  /// <summary>
  /// Takes a handle, an int, a raw IntPtr and a uint, and returns a uint. The pointer is passed
  /// through unchanged, so the memory it refers to stays the caller's responsibility.
  /// </summary>
  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_encoder_IEncoder_GetOption")]
  public static extern uint peak_ipl_encoder_IEncoder_GetOption(HandleRef jarg1, int jarg2, IntPtr jarg3, uint jarg4);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_encoder_IEncoder_SetOption")]
  public static extern void peak_ipl_encoder_IEncoder_SetOption(HandleRef jarg1, int jarg2, IntPtr jarg3, uint jarg4);

  /// <summary>
  /// All three pointer arguments are raw. Anything the native side writes through them lands in
  /// caller-supplied memory that must stay valid during the call.
  /// </summary>
  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_encoder_IEncoder_OptionRange")]
  public static extern void peak_ipl_encoder_IEncoder_OptionRange(HandleRef jarg1, int jarg2, IntPtr jarg3, IntPtr jarg4, IntPtr jarg5);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_encoder_IEncoder_Type")]
  public static extern int peak_ipl_encoder_IEncoder_Type(HandleRef jarg1);

  /// <summary>
  /// The MJPEG quality is a uint, and its range is returned as an IntPtr.
  /// </summary>
  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_encoder_MJPEGEncoder_SetQuality")]
  public static extern void peak_ipl_encoder_MJPEGEncoder_SetQuality(HandleRef jarg1, uint jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_encoder_MJPEGEncoder_GetQuality")]
  public static extern uint peak_ipl_encoder_MJPEGEncoder_GetQuality(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_encoder_MJPEGEncoder_QualityRange")]
  public static extern IntPtr peak_ipl_encoder_MJPEGEncoder_QualityRange(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_delete_peak_ipl_encoder_MJPEGEncoder")]
  public static extern void delete_peak_ipl_encoder_MJPEGEncoder(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_delete_peak_ipl_container_IContainer")]
  public static extern void delete_peak_ipl_container_IContainer(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_container_IContainer_GetOption")]
  public static extern uint peak_ipl_container_IContainer_GetOption(HandleRef jarg1, int jarg2, IntPtr jarg3, uint jarg4);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_container_IContainer_SetOption")]
  public static extern void peak_ipl_container_IContainer_SetOption(HandleRef jarg1, int jarg2, IntPtr jarg3, uint jarg4);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_container_IContainer_OptionRange")]
  public static extern void peak_ipl_container_IContainer_OptionRange(HandleRef jarg1, int jarg2, IntPtr jarg3, IntPtr jarg4, IntPtr jarg5);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_container_IContainer_Type")]
  public static extern int peak_ipl_container_IContainer_Type(HandleRef jarg1);

  /// <summary>
  /// The AVI frame rate crosses as a double.
  /// </summary>
  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_container_AVIContainer_SetFramerate")]
  public static extern void peak_ipl_container_AVIContainer_SetFramerate(HandleRef jarg1, double jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_container_AVIContainer_GetFramerate")]
  public static extern double peak_ipl_container_AVIContainer_GetFramerate(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_delete_peak_ipl_container_AVIContainer")]
  public static extern void delete_peak_ipl_container_AVIContainer(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_new_peak_ipl_VideoWriter__SWIG_0")]
  public static extern IntPtr new_peak_ipl_VideoWriter__SWIG_0();

  [DllImport("melbetix_interface", EntryPoint="CSharp_delete_peak_ipl_VideoWriter")]
  public static extern void delete_peak_ipl_VideoWriter(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_new_peak_ipl_VideoWriter__SWIG_1")]
  public static extern IntPtr new_peak_ipl_VideoWriter__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// IsOpen returns a four-byte BOOL. Close and Append return nothing.
  /// </summary>
  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_VideoWriter_IsOpen")]
  public static extern bool peak_ipl_VideoWriter_IsOpen(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_VideoWriter_Close")]
  public static extern void peak_ipl_VideoWriter_Close(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_VideoWriter_Append")]
  public static extern void peak_ipl_VideoWriter_Append(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Encoder and Container each return an IntPtr that the caller wraps.
  /// </summary>
  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_VideoWriter_Encoder")]
  public static extern IntPtr peak_ipl_VideoWriter_Encoder(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_VideoWriter_Container")]
  public static extern IntPtr peak_ipl_VideoWriter_Container(HandleRef jarg1);

  /// <summary>
  /// The frame counters and file size are ulong, so long recordings do not wrap at 32 bits.
  /// </summary>
  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_VideoWriter_NumFramesEncoded")]
  public static extern ulong peak_ipl_VideoWriter_NumFramesEncoded(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_VideoWriter_NumFramesDropped")]
  public static extern ulong peak_ipl_VideoWriter_NumFramesDropped(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_VideoWriter_FileSize")]
  public static extern ulong peak_ipl_VideoWriter_FileSize(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_VideoWriter_ResetFrameCounters")]
  public static extern void peak_ipl_VideoWriter_ResetFrameCounters(HandleRef jarg1);

  /// <summary>
  /// The queue size is a signed int, so negative values pass through unchanged.
  /// </summary>
  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_VideoWriter_SetQueueSize")]
  public static extern void peak_ipl_VideoWriter_SetQueueSize(HandleRef jarg1, int jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_VideoWriter_QueueSize")]
  public static extern int peak_ipl_VideoWriter_QueueSize(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_VideoWriter_QueueSizeRange")]
  public static extern IntPtr peak_ipl_VideoWriter_QueueSizeRange(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_VideoWriter_NumBuffersQueued")]
  public static extern int peak_ipl_VideoWriter_NumBuffersQueued(HandleRef jarg1);

  /// <summary>
  /// The wait entries take an int argument and return nothing.
  /// </summary>
  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_VideoWriter_WaitUntilFrameDone")]
  public static extern void peak_ipl_VideoWriter_WaitUntilFrameDone(HandleRef jarg1, int jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_VideoWriter_WaitUntilQueueEmpty")]
  public static extern void peak_ipl_VideoWriter_WaitUntilQueueEmpty(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Open _0 takes only a path. _1 adds two HandleRef arguments, both kept alive during the call.
  /// </summary>
  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_VideoWriter_Open__SWIG_0")]
  public static extern void peak_ipl_VideoWriter_Open__SWIG_0(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_VideoWriter_Open__SWIG_1")]
  public static extern void peak_ipl_VideoWriter_Open__SWIG_1(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// RangeDouble is built from three doubles by position.
  /// </summary>
  [DllImport("melbetix_interface", EntryPoint="CSharp_new_peak_ipl_RangeDouble")]
  public static extern IntPtr new_peak_ipl_RangeDouble(double jarg1, double jarg2, double jarg3);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_RangeDouble_Minimum")]
  public static extern double peak_ipl_RangeDouble_Minimum(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_RangeDouble_Maximum")]
  public static extern double peak_ipl_RangeDouble_Maximum(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_RangeDouble_Increment")]
  public static extern double peak_ipl_RangeDouble_Increment(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_RangeDouble_InRange")]
  public static extern bool peak_ipl_RangeDouble_InRange(HandleRef jarg1, double jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_delete_peak_ipl_RangeDouble")]
  public static extern void delete_peak_ipl_RangeDouble(HandleRef jarg1);

  /// <summary>
  /// RangeUint32 and RangeInt32 differ only in signedness; only the Int32 form accepts negatives.
  /// </summary>
  [DllImport("melbetix_interface", EntryPoint="CSharp_new_peak_ipl_RangeUint32")]
  public static extern IntPtr new_peak_ipl_RangeUint32(uint jarg1, uint jarg2, uint jarg3);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_RangeUint32_Minimum")]
  public static extern uint peak_ipl_RangeUint32_Minimum(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_RangeUint32_Maximum")]
  public static extern uint peak_ipl_RangeUint32_Maximum(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_RangeUint32_Increment")]
  public static extern uint peak_ipl_RangeUint32_Increment(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_RangeUint32_InRange")]
  public static extern bool peak_ipl_RangeUint32_InRange(HandleRef jarg1, uint jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_delete_peak_ipl_RangeUint32")]
  public static extern void delete_peak_ipl_RangeUint32(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_new_peak_ipl_RangeInt32")]
  public static extern IntPtr new_peak_ipl_RangeInt32(int jarg1, int jarg2, int jarg3);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_RangeInt32_Minimum")]
  public static extern int peak_ipl_RangeInt32_Minimum(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_RangeInt32_Maximum")]
  public static extern int peak_ipl_RangeInt32_Maximum(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_RangeInt32_Increment")]
  public static extern int peak_ipl_RangeInt32_Increment(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_RangeInt32_InRange")]
  public static extern bool peak_ipl_RangeInt32_InRange(HandleRef jarg1, int jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_delete_peak_ipl_RangeInt32")]
  public static extern void delete_peak_ipl_RangeInt32(HandleRef jarg1);

  /// <summary>
  /// RangeUInt8 uses byte, so values are limited to 0–255. An unchecked cast of 300 becomes 44.
  /// </summary>
  [DllImport("melbetix_interface", EntryPoint="CSharp_new_peak_ipl_RangeUInt8")]
  public static extern IntPtr new_peak_ipl_RangeUInt8(byte jarg1, byte jarg2, byte jarg3);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_RangeUInt8_Minimum")]
  public static extern byte peak_ipl_RangeUInt8_Minimum(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_RangeUInt8_Maximum")]
  public static extern byte peak_ipl_RangeUInt8_Maximum(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_RangeUInt8_Increment")]
  public static extern byte peak_ipl_RangeUInt8_Increment(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_RangeUInt8_InRange")]
  public static extern bool peak_ipl_RangeUInt8_InRange(HandleRef jarg1, byte jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_delete_peak_ipl_RangeUInt8")]
  public static extern void delete_peak_ipl_RangeUInt8(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_new_peak_ipl_SharpnessROI__SWIG_0")]
  public static extern IntPtr new_peak_ipl_SharpnessROI__SWIG_0();

  /// <summary>
  /// Takes a HandleRef, two bytes and an int. The byte arguments are limited to 0–255.
  /// </summary>
  [DllImport("melbetix_interface", EntryPoint="CSharp_new_peak_ipl_SharpnessROI__SWIG_1")]
  public static extern IntPtr new_peak_ipl_SharpnessROI__SWIG_1(HandleRef jarg1, byte jarg2, byte jarg3, int jarg4);

  /// <summary>
  /// The rect field is set by HandleRef and read back as an IntPtr.
  /// </summary>
  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_SharpnessROI_rect_set")]
  public static extern void peak_ipl_SharpnessROI_rect_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_SharpnessROI_rect_get")]
  public static extern IntPtr peak_ipl_SharpnessROI_rect_get(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_SharpnessROI_xSamplingInterval_set")]
  public static extern void peak_ipl_SharpnessROI_xSamplingInterval_set(HandleRef jarg1, byte jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_SharpnessROI_xSamplingInterval_get")]
  public static extern byte peak_ipl_SharpnessROI_xSamplingInterval_get(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_SharpnessROI_ySamplingInterval_set")]
  public static extern void peak_ipl_SharpnessROI_ySamplingInterval_set(HandleRef jarg1, byte jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_SharpnessROI_ySamplingInterval_get")]
  public static extern byte peak_ipl_SharpnessROI_ySamplingInterval_get(HandleRef jarg1);

  /// <summary>
  /// The weight is a signed int.
  /// </summary>
  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_SharpnessROI_weight_set")]
  public static extern void peak_ipl_SharpnessROI_weight_set(HandleRef jarg1, int jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_SharpnessROI_weight_get")]
  public static extern int peak_ipl_SharpnessROI_weight_get(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_delete_peak_ipl_SharpnessROI")]
  public static extern void delete_peak_ipl_SharpnessROI(HandleRef jarg1);

  /// <summary>
  /// Both video-enumeration vectors store plain ints.
  /// </summary>
  [DllImport("melbetix_interface", EntryPoint="CSharp_new_std_vectorVideoEncoder__SWIG_0")]
  public static extern IntPtr new_std_vectorVideoEncoder__SWIG_0();

  [DllImport("melbetix_interface", EntryPoint="CSharp_new_std_vectorVideoEncoder__SWIG_1")]
  public static extern IntPtr new_std_vectorVideoEncoder__SWIG_1(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_vectorVideoEncoder_Clear")]
  public static extern void std_vectorVideoEncoder_Clear(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_vectorVideoEncoder_Add")]
  public static extern void std_vectorVideoEncoder_Add(HandleRef jarg1, int jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_vectorVideoEncoder_size")]
  public static extern uint std_vectorVideoEncoder_size(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_vectorVideoEncoder_empty")]
  public static extern bool std_vectorVideoEncoder_empty(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_vectorVideoEncoder_capacity")]
  public static extern uint std_vectorVideoEncoder_capacity(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_vectorVideoEncoder_reserve")]
  public static extern void std_vectorVideoEncoder_reserve(HandleRef jarg1, uint jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_new_std_vectorVideoEncoder__SWIG_2")]
  public static extern IntPtr new_std_vectorVideoEncoder__SWIG_2(int jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_vectorVideoEncoder_getitemcopy")]
  public static extern int std_vectorVideoEncoder_getitemcopy(HandleRef jarg1, int jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_vectorVideoEncoder_getitem")]
  public static extern int std_vectorVideoEncoder_getitem(HandleRef jarg1, int jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_vectorVideoEncoder_setitem")]
  public static extern void std_vectorVideoEncoder_setitem(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_vectorVideoEncoder_AddRange")]
  public static extern void std_vectorVideoEncoder_AddRange(HandleRef jarg1, HandleRef jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_vectorVideoEncoder_GetRange")]
  public static extern IntPtr std_vectorVideoEncoder_GetRange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_vectorVideoEncoder_Insert")]
  public static extern void std_vectorVideoEncoder_Insert(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_vectorVideoEncoder_InsertRange")]
  public static extern void std_vectorVideoEncoder_InsertRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_vectorVideoEncoder_RemoveAt")]
  public static extern void std_vectorVideoEncoder_RemoveAt(HandleRef jarg1, int jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_vectorVideoEncoder_RemoveRange")]
  public static extern void std_vectorVideoEncoder_RemoveRange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_vectorVideoEncoder_Repeat")]
  public static extern IntPtr std_vectorVideoEncoder_Repeat(int jarg1, int jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_vectorVideoEncoder_Reverse__SWIG_0")]
  public static extern void std_vectorVideoEncoder_Reverse__SWIG_0(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_vectorVideoEncoder_Reverse__SWIG_1")]
  public static extern void std_vectorVideoEncoder_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_vectorVideoEncoder_SetRange")]
  public static extern void std_vectorVideoEncoder_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("melbetix_interface", EntryPoint="CSharp_delete_std_vectorVideoEncoder")]
  public static extern void delete_std_vectorVideoEncoder(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_new_std_VectorVideoContainer__SWIG_0")]
  public static extern IntPtr new_std_VectorVideoContainer__SWIG_0();

  [DllImport("melbetix_interface", EntryPoint="CSharp_new_std_VectorVideoContainer__SWIG_1")]
  public static extern IntPtr new_std_VectorVideoContainer__SWIG_1(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_VectorVideoContainer_Clear")]
  public static extern void std_VectorVideoContainer_Clear(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_VectorVideoContainer_Add")]
  public static extern void std_VectorVideoContainer_Add(HandleRef jarg1, int jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_VectorVideoContainer_size")]
  public static extern uint std_VectorVideoContainer_size(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_VectorVideoContainer_empty")]
  public static extern bool std_VectorVideoContainer_empty(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_VectorVideoContainer_capacity")]
  public static extern uint std_VectorVideoContainer_capacity(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_VectorVideoContainer_reserve")]
  public static extern void std_VectorVideoContainer_reserve(HandleRef jarg1, uint jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_new_std_VectorVideoContainer__SWIG_2")]
  public static extern IntPtr new_std_VectorVideoContainer__SWIG_2(int jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_VectorVideoContainer_getitemcopy")]
  public static extern int std_VectorVideoContainer_getitemcopy(HandleRef jarg1, int jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_VectorVideoContainer_getitem")]
  public static extern int std_VectorVideoContainer_getitem(HandleRef jarg1, int jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_VectorVideoContainer_setitem")]
  public static extern void std_VectorVideoContainer_setitem(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_VectorVideoContainer_AddRange")]
  public static extern void std_VectorVideoContainer_AddRange(HandleRef jarg1, HandleRef jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_VectorVideoContainer_GetRange")]
  public static extern IntPtr std_VectorVideoContainer_GetRange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_VectorVideoContainer_Insert")]
  public static extern void std_VectorVideoContainer_Insert(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_VectorVideoContainer_InsertRange")]
  public static extern void std_VectorVideoContainer_InsertRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_VectorVideoContainer_RemoveAt")]
  public static extern void std_VectorVideoContainer_RemoveAt(HandleRef jarg1, int jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_VectorVideoContainer_RemoveRange")]
  public static extern void std_VectorVideoContainer_RemoveRange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_VectorVideoContainer_Repeat")]
  public static extern IntPtr std_VectorVideoContainer_Repeat(int jarg1, int jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_VectorVideoContainer_Reverse__SWIG_0")]
  public static extern void std_VectorVideoContainer_Reverse__SWIG_0(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_VectorVideoContainer_Reverse__SWIG_1")]
  public static extern void std_VectorVideoContainer_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_VectorVideoContainer_SetRange")]
  public static extern void std_VectorVideoContainer_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("melbetix_interface", EntryPoint="CSharp_delete_std_VectorVideoContainer")]
  public static extern void delete_std_VectorVideoContainer(HandleRef jarg1);

  /// <summary>
  /// The ROI list follows the object-element pattern, with elements passed by HandleRef.
  /// </summary>
  [DllImport("melbetix_interface", EntryPoint="CSharp_new_std_SharpnessROIList__SWIG_0")]
  public static extern IntPtr new_std_SharpnessROIList__SWIG_0();

  [DllImport("melbetix_interface", EntryPoint="CSharp_new_std_SharpnessROIList__SWIG_1")]
  public static extern IntPtr new_std_SharpnessROIList__SWIG_1(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_SharpnessROIList_Clear")]
  public static extern void std_SharpnessROIList_Clear(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_SharpnessROIList_Add")]
  public static extern void std_SharpnessROIList_Add(HandleRef jarg1, HandleRef jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_SharpnessROIList_size")]
  public static extern uint std_SharpnessROIList_size(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_SharpnessROIList_empty")]
  public static extern bool std_SharpnessROIList_empty(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_SharpnessROIList_capacity")]
  public static extern uint std_SharpnessROIList_capacity(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_SharpnessROIList_reserve")]
  public static extern void std_SharpnessROIList_reserve(HandleRef jarg1, uint jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_new_std_SharpnessROIList__SWIG_2")]
  public static extern IntPtr new_std_SharpnessROIList__SWIG_2(int jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_SharpnessROIList_getitemcopy")]
  public static extern IntPtr std_SharpnessROIList_getitemcopy(HandleRef jarg1, int jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_SharpnessROIList_getitem")]
  public static extern IntPtr std_SharpnessROIList_getitem(HandleRef jarg1, int jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_SharpnessROIList_setitem")]
  public static extern void std_SharpnessROIList_setitem(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_SharpnessROIList_AddRange")]
  public static extern void std_SharpnessROIList_AddRange(HandleRef jarg1, HandleRef jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_SharpnessROIList_GetRange")]
  public static extern IntPtr std_SharpnessROIList_GetRange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_SharpnessROIList_Insert")]
  public static extern void std_SharpnessROIList_Insert(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_SharpnessROIList_InsertRange")]
  public static extern void std_SharpnessROIList_InsertRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_SharpnessROIList_RemoveAt")]
  public static extern void std_SharpnessROIList_RemoveAt(HandleRef jarg1, int jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_SharpnessROIList_RemoveRange")]
  public static extern void std_SharpnessROIList_RemoveRange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_SharpnessROIList_Repeat")]
  public static extern IntPtr std_SharpnessROIList_Repeat(HandleRef jarg1, int jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_SharpnessROIList_Reverse__SWIG_0")]
  public static extern void std_SharpnessROIList_Reverse__SWIG_0(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_SharpnessROIList_Reverse__SWIG_1")]
  public static extern void std_SharpnessROIList_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("melbetix_interface", EntryPoint="CSharp_std_SharpnessROIList_SetRange")]
  public static extern void std_SharpnessROIList_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("melbetix_interface", EntryPoint="CSharp_delete_std_SharpnessROIList")]
  public static extern void delete_std_SharpnessROIList(HandleRef jarg1);

  /// <summary>
  /// Rect2D _0 is built from four uints, and _1 from two HandleRefs.
  /// </summary>
  [DllImport("melbetix_interface", EntryPoint="CSharp_new_peak_ipl_Rect2D__SWIG_0")]
  public static extern IntPtr new_peak_ipl_Rect2D__SWIG_0(uint jarg1, uint jarg2, uint jarg3, uint jarg4);

  [DllImport("melbetix_interface", EntryPoint="CSharp_new_peak_ipl_Rect2D__SWIG_1")]
  public static extern IntPtr new_peak_ipl_Rect2D__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_Rect2D_topLeft")]
  public static extern IntPtr peak_ipl_Rect2D_topLeft(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_Rect2D_size")]
  public static extern IntPtr peak_ipl_Rect2D_size(HandleRef jarg1);

  /// <summary>
  /// The left, right, top and bottom edges return uint.
  /// </summary>
  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_Rect2D_left")]
  public static extern uint peak_ipl_Rect2D_left(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_Rect2D_right")]
  public static extern uint peak_ipl_Rect2D_right(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_Rect2D_top")]
  public static extern uint peak_ipl_Rect2D_top(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_Rect2D_bottom")]
  public static extern uint peak_ipl_Rect2D_bottom(HandleRef jarg1);

  /// <summary>
  /// setSize takes a HandleRef, while the other setters take uints.
  /// </summary>
  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_Rect2D_setSize")]
  public static extern void peak_ipl_Rect2D_setSize(HandleRef jarg1, HandleRef jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_Rect2D_setWidth")]
  public static extern void peak_ipl_Rect2D_setWidth(HandleRef jarg1, uint jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_Rect2D_setHeight")]
  public static extern void peak_ipl_Rect2D_setHeight(HandleRef jarg1, uint jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_Rect2D_setX")]
  public static extern void peak_ipl_Rect2D_setX(HandleRef jarg1, uint jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_Rect2D_setY")]
  public static extern void peak_ipl_Rect2D_setY(HandleRef jarg1, uint jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_delete_peak_ipl_Rect2D")]
  public static extern void delete_peak_ipl_Rect2D(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_new_peak_ipl_Sharpness__SWIG_0")]
  public static extern IntPtr new_peak_ipl_Sharpness__SWIG_0();

  [DllImport("melbetix_interface", EntryPoint="CSharp_delete_peak_ipl_Sharpness")]
  public static extern void delete_peak_ipl_Sharpness(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_new_peak_ipl_Sharpness__SWIG_1")]
  public static extern IntPtr new_peak_ipl_Sharpness__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Measure takes an image handle and returns a double.
  /// </summary>
  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_Sharpness_Measure")]
  public static extern double peak_ipl_Sharpness_Measure(HandleRef jarg1, HandleRef jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_Sharpness_IsPixelFormatSupported")]
  public static extern bool peak_ipl_Sharpness_IsPixelFormatSupported(HandleRef jarg1, int jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_Sharpness_SupportedPixelFormats")]
  public static extern IntPtr peak_ipl_Sharpness_SupportedPixelFormats(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_Sharpness_SetAlgorithm")]
  public static extern void peak_ipl_Sharpness_SetAlgorithm(HandleRef jarg1, int jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_Sharpness_Algorithm")]
  public static extern int peak_ipl_Sharpness_Algorithm(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_Sharpness_ROIMinSize")]
  public static extern IntPtr peak_ipl_Sharpness_ROIMinSize(HandleRef jarg1);

  /// <summary>
  /// SetROI _0 and _1 both take two HandleRefs, so only their names distinguish them.
  /// </summary>
  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_Sharpness_SetROI__SWIG_0")]
  public static extern void peak_ipl_Sharpness_SetROI__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_Sharpness_SetROI__SWIG_1")]
  public static extern void peak_ipl_Sharpness_SetROI__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// SetROIs takes a list by HandleRef, and GetROIs returns an IntPtr.
  /// </summary>
  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_Sharpness_SetROIs")]
  public static extern void peak_ipl_Sharpness_SetROIs(HandleRef jarg1, HandleRef jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_Sharpness_GetROIs")]
  public static extern IntPtr peak_ipl_Sharpness_GetROIs(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_new_peak_ipl_Gain__SWIG_0")]
  public static extern IntPtr new_peak_ipl_Gain__SWIG_0();

  [DllImport("melbetix_interface", EntryPoint="CSharp_delete_peak_ipl_Gain")]
  public static extern void delete_peak_ipl_Gain(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_new_peak_ipl_Gain__SWIG_1")]
  public static extern IntPtr new_peak_ipl_Gain__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Master, red, green and blue gains each have float value, min and max entries. No clamping
  /// happens here.
  /// </summary>
  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_Gain_SetMasterGainValue")]
  public static extern void peak_ipl_Gain_SetMasterGainValue(HandleRef jarg1, float jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_Gain_MasterGainValue")]
  public static extern float peak_ipl_Gain_MasterGainValue(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_Gain_MasterGainMin")]
  public static extern float peak_ipl_Gain_MasterGainMin(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_Gain_MasterGainMax")]
  public static extern float peak_ipl_Gain_MasterGainMax(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_Gain_SetRedGainValue")]
  public static extern void peak_ipl_Gain_SetRedGainValue(HandleRef jarg1, float jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_Gain_RedGainValue")]
  public static extern float peak_ipl_Gain_RedGainValue(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_Gain_RedGainMin")]
  public static extern float peak_ipl_Gain_RedGainMin(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_Gain_RedGainMax")]
  public static extern float peak_ipl_Gain_RedGainMax(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_Gain_SetGreenGainValue")]
  public static extern void peak_ipl_Gain_SetGreenGainValue(HandleRef jarg1, float jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_Gain_GreenGainValue")]
  public static extern float peak_ipl_Gain_GreenGainValue(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_Gain_GreenGainMin")]
  public static extern float peak_ipl_Gain_GreenGainMin(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_Gain_GreenGainMax")]
  public static extern float peak_ipl_Gain_GreenGainMax(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_Gain_SetBlueGainValue")]
  public static extern void peak_ipl_Gain_SetBlueGainValue(HandleRef jarg1, float jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_Gain_BlueGainValue")]
  public static extern float peak_ipl_Gain_BlueGainValue(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_Gain_BlueGainMin")]
  public static extern float peak_ipl_Gain_BlueGainMin(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_Gain_BlueGainMax")]
  public static extern float peak_ipl_Gain_BlueGainMax(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_Gain_IsPixelFormatSupported")]
  public static extern bool peak_ipl_Gain_IsPixelFormatSupported(HandleRef jarg1, int jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_Gain_ProcessInPlace")]
  public static extern void peak_ipl_Gain_ProcessInPlace(HandleRef jarg1, HandleRef jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_Gain_Process")]
  public static extern IntPtr peak_ipl_Gain_Process(HandleRef jarg1, HandleRef jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_new_peak_ipl_Binning__SWIG_0")]
  public static extern IntPtr new_peak_ipl_Binning__SWIG_0();

  [DllImport("melbetix_interface", EntryPoint="CSharp_delete_peak_ipl_Binning")]
  public static extern void delete_peak_ipl_Binning(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_new_peak_ipl_Binning__SWIG_1")]
  public static extern IntPtr new_peak_ipl_Binning__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// The binning factors are bytes, limited to 0–255.
  /// </summary>
  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_Binning_SetBinningX")]
  public static extern void peak_ipl_Binning_SetBinningX(HandleRef jarg1, byte jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_Binning_BinningX")]
  public static extern byte peak_ipl_Binning_BinningX(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_Binning_SetBinningY")]
  public static extern void peak_ipl_Binning_SetBinningY(HandleRef jarg1, byte jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_Binning_BinningY")]
  public static extern byte peak_ipl_Binning_BinningY(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_Binning_BinningMin")]
  public static extern byte peak_ipl_Binning_BinningMin(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_Binning_BinningMax")]
  public static extern byte peak_ipl_Binning_BinningMax(HandleRef jarg1);

  /// <summary>
  /// ExpectedOutputSize takes two handles and an int, and returns an IntPtr.
  /// </summary>
  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_Binning_ExpectedOutputSize")]
  public static extern IntPtr peak_ipl_Binning_ExpectedOutputSize(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_Binning_SetMode")]
  public static extern void peak_ipl_Binning_SetMode(HandleRef jarg1, int jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_Binning_Mode")]
  public static extern int peak_ipl_Binning_Mode(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_Binning_IsPixelFormatSupported")]
  public static extern bool peak_ipl_Binning_IsPixelFormatSupported(HandleRef jarg1, int jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_Binning_Process")]
  public static extern IntPtr peak_ipl_Binning_Process(HandleRef jarg1, HandleRef jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_new_peak_ipl_Decimation__SWIG_0")]
  public static extern IntPtr new_peak_ipl_Decimation__SWIG_0();

  [DllImport("melbetix_interface", EntryPoint="CSharp_delete_peak_ipl_Decimation")]
  public static extern void delete_peak_ipl_Decimation(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_new_peak_ipl_Decimation__SWIG_1")]
  public static extern IntPtr new_peak_ipl_Decimation__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// The decimation factors are also bytes, limited to 0–255.
  /// </summary>
  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_Decimation_SetDecimationX")]
  public static extern void peak_ipl_Decimation_SetDecimationX(HandleRef jarg1, byte jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_Decimation_DecimationX")]
  public static extern byte peak_ipl_Decimation_DecimationX(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_Decimation_SetDecimationY")]
  public static extern void peak_ipl_Decimation_SetDecimationY(HandleRef jarg1, byte jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_Decimation_DecimationY")]
  public static extern byte peak_ipl_Decimation_DecimationY(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_Decimation_DecimationMin")]
  public static extern byte peak_ipl_Decimation_DecimationMin(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_Decimation_DecimationMax")]
  public static extern byte peak_ipl_Decimation_DecimationMax(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_Decimation_ExpectedOutputSize")]
  public static extern IntPtr peak_ipl_Decimation_ExpectedOutputSize(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_Decimation_IsPixelFormatSupported")]
  public static extern bool peak_ipl_Decimation_IsPixelFormatSupported(HandleRef jarg1, int jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_Decimation_Process")]
  public static extern IntPtr peak_ipl_Decimation_Process(HandleRef jarg1, HandleRef jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_new_peak_ipl_EdgeEnhancement__SWIG_0")]
  public static extern IntPtr new_peak_ipl_EdgeEnhancement__SWIG_0();

  [DllImport("melbetix_interface", EntryPoint="CSharp_delete_peak_ipl_EdgeEnhancement")]
  public static extern void delete_peak_ipl_EdgeEnhancement(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_new_peak_ipl_EdgeEnhancement__SWIG_1")]
  public static extern IntPtr new_peak_ipl_EdgeEnhancement__SWIG_1(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_EdgeEnhancement_ProcessInPlace")]
  public static extern void peak_ipl_EdgeEnhancement_ProcessInPlace(HandleRef jarg1, HandleRef jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_EdgeEnhancement_Process")]
  public static extern IntPtr peak_ipl_EdgeEnhancement_Process(HandleRef jarg1, HandleRef jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_EdgeEnhancement_IsPixelFormatSupported")]
  public static extern bool peak_ipl_EdgeEnhancement_IsPixelFormatSupported(HandleRef jarg1, int jarg2);

  /// <summary>
  /// The edge factor is a uint, and the Range entry returns an IntPtr.
  /// </summary>
  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_EdgeEnhancement_SetFactor")]
  public static extern void peak_ipl_EdgeEnhancement_SetFactor(HandleRef jarg1, uint jarg2);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_EdgeEnhancement_Factor")]
  public static extern uint peak_ipl_EdgeEnhancement_Factor(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_EdgeEnhancement_DefaultFactor")]
  public static extern uint peak_ipl_EdgeEnhancement_DefaultFactor(HandleRef jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_EdgeEnhancement_Range")]
  public static extern IntPtr peak_ipl_EdgeEnhancement_Range(HandleRef jarg1);

  /// <summary>
  /// Each upcast takes a raw IntPtr and returns a pointer. Do not assume the returned address
  /// equals the one passed in.
  /// </summary>
  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_PixelRow_SWIGUpcast")]
  public static extern IntPtr peak_ipl_PixelRow_SWIGUpcast(IntPtr jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_PixelColumn_SWIGUpcast")]
  public static extern IntPtr peak_ipl_PixelColumn_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// The smart-pointer upcasts also take and return raw pointers; use the returned value as is.
  /// </summary>
  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_encoder_MJPEGEncoder_SWIGSmartPtrUpcast")]
  public static extern IntPtr peak_ipl_encoder_MJPEGEncoder_SWIGSmartPtrUpcast(IntPtr jarg1);

  [DllImport("melbetix_interface", EntryPoint="CSharp_peak_ipl_container_AVIContainer_SWIGSmartPtrUpcast")]
  public static extern IntPtr peak_ipl_container_AVIContainer_SWIGSmartPtrUpcast(IntPtr jarg1);
}
