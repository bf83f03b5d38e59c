/*
 * Declares an internal callback type that receives a byte array.
 */
namespace DataHandling
{
	internal delegate void ByteDataHandler(byte[] data);
}
