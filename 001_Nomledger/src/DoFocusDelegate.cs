/// <summary>
/// Delegate with no parameters and no return value, invoked through an instance.
/// </summary>
internal delegate void DoFocusDelegate();
