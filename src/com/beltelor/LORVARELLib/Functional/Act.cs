/// <summary>
/// Delegate that takes one argument and returns nothing; it is contravariant in that argument.
/// </summary>
public delegate void Act<in A>(A a);
