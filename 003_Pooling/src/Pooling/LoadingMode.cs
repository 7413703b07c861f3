/*
 * Offers three loading modes: Eager, Lazy or LazyExpanding, numbered 0 to 2.
 */
using System;



namespace Pooling
{
	public enum LoadingMode
	{
		Eager,
		Lazy,
		LazyExpanding
	}
}
