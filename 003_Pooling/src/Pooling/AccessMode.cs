/*
 * Offers three access orders: FIFO, LIFO or Circular, numbered 0 to 2.
 */
namespace Pooling
{
	public enum AccessMode
	{
		FIFO,
		LIFO,
		Circular
	}
}
