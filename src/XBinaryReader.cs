using System.IO;

namespace XUtliPoolLib
{
	// Little-endian, as BinaryReader reads.
	public class XBinaryReader : BinaryReader
	{
		public XBinaryReader(Stream stream) : base(stream)
		{
		}
	}
}
