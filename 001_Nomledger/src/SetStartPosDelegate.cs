/// <summary>
/// Delegate with one int parameter named i and no return value.
/// </summary>
internal delegate void SetStartPosDelegate(int i);
