/// <summary>
/// Delegate with one int parameter and no return value.
/// </summary>
internal delegate void CalculateRitenutaDelegate(int A_0);
