namespace Pooling
{
	/// \brief IObjectPoolMethods defines methods
	/// to return the object back to its particular pool.
	public interface IObjectPoolMethods<T>
	{
		/// <summary>
		/// Takes no pool argument, so the implementing object must reach its own pool.
		/// </summary>
		void ReturnThisToPool();
	}
}
