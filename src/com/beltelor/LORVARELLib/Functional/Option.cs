/*
 * Optional value: the default struct, None, has isSome false, and get on it throws
 * InvalidOperationException; the constructor always makes Some, even for a null value.
 */
using System;

namespace com.beltelor.LORVARELLib.Functional {
  public struct Option<A> {
    public static readonly Option<A> None = new Option<A>();

    public readonly bool isSome;
    readonly A value;

    public Option(A value) {
      this.value = value;
      isSome = true;
    }

    public A get { get {
      if (!isSome) throw new InvalidOperationException("get on None");
      return value;
    } }
  }
}
