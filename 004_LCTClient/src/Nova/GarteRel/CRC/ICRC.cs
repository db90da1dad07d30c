/*
 * Declares a CRC calculator that can be reset and fed single values, whole buffers or buffer
 * slices.
 */
namespace Nova.GarteRel.CRC
{
	/// <summary>
	/// CRC算法接口.
	/// </summary>
	public interface ICRC
	{
		long Value
		{
			get;
		}

		void Reset();

		void Crc(int bval);

		void Crc(byte[] buffer);

		void Crc(byte[] buf, int off, int len);
	}
}
