namespace Pooling
{
	/// \brief DisposingDelegate is a method that can be used
	/// to handle the disposing of objects in a pool ... provided
	/// elsewhere.
	public delegate void DisposingDelegate<T>(Pool<T> inPool, T inObj) where T : class;
}
