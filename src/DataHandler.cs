namespace XUtliPoolLib
{
	// A table's shared data; sequence lists point into it.
	public class DataHandler
	{
		public uint[] Data;

		public DataHandler(XBinaryReader reader)
		{
			Data = new uint[reader.ReadInt32()];
			for (int i = 0; i < Data.Length; i++)
				Data[i] = reader.ReadUInt32();
		}
	}
}
