/*
 * Views one sequence list inside the shared data. Read takes a count byte, a mask byte and a
 * ushort offset, and the indexer picks Data[offset + index * mask + dim].
 */
namespace XUtliPoolLib
{
	// Count entries of mask values each, in the shared data from offset.
	public struct SeqListRef<T> : ISeqListRef
	{
		private DataHandler m_DataHandler;
		private byte m_Mask;
		private ushort m_Offset;

		public int Count { get; private set; }

		public T this[int index, int dim]
		{
			// With offset 4 and mask 2, [1, 0] reads Data[6].
			get { return (T)(object)m_DataHandler.Data[m_Offset + index * m_Mask + dim]; }
		}

		public void Read(XBinaryReader reader, DataHandler dh)
		{
			SetData(dh, reader.ReadByte(), reader.ReadByte(), reader.ReadUInt16());
		}

		public void SetData(DataHandler dh, byte c, byte mask, ushort offset)
		{
			m_DataHandler = dh;
			Count = c;
			m_Mask = mask;
			m_Offset = offset;
		}
	}
}
