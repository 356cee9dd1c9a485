/// <summary>
/// Declares a parameterless generic factory that returns a T.
/// </summary>
internal delegate T Producer<T>();
