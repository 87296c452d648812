/*
 * Loads a binary table of suit-level rows into Table. The base reader calls OnClear with the row
 * count to size the array, then ReadLine once per row, which decodes the fields in column order
 * and stores the row at index lineno.
 */
namespace XUtliPoolLib
{ 
	public class EquipSuitLevel : CVSReader
	{
		public class RowData
	    {
			public uint SuitLevel;		//套装等级
			public uint[] EquipPostion;		//部位
			public uint[] ProfID;		//职业
			public SeqListRef<uint> Effect1;		//套装效果1
			public SeqListRef<uint> Effect2;		//套装效果2
			public SeqListRef<uint> Effect3;		//套装效果3
			public SeqListRef<uint> Effect4;		//套装效果4
			public SeqListRef<uint> Effect5;		//套装效果5
			public SeqListRef<uint> Effect6;		//套装效果6
			public SeqListRef<uint> Effect7;		//套装效果7
			public SeqListRef<uint> Effect8;		//套装效果8
			public SeqListRef<uint> Effect9;		//套装效果9
			public SeqListRef<uint> Effect10;		//套装效果10
			public uint SuitNum;		//套装件数
			public uint ID;		//ID
		}

		/// <summary>
		/// Null when there are no lines, so callers must check for null before indexing.
		/// </summary>
		public RowData[] Table;

		protected override void ReadLine(XBinaryReader reader)
		{
			RowData temp = new RowData();
			// The reads must follow the data's column order. Each columnno assignment comes after
			// a finished field, and it returns to -1 once the row is stored.
			Read(reader, ref temp.SuitLevel, uintParse);//套装等级
			columnno = 0;
			ReadArray(reader, ref temp.EquipPostion, uintParse);
			columnno = 1;
			ReadArray(reader, ref temp.ProfID, uintParse);
			columnno = 2;
			temp.Effect1.Read(reader, m_DataHandler);
			columnno = 3;
			temp.Effect2.Read(reader, m_DataHandler);
			columnno = 4;
			temp.Effect3.Read(reader, m_DataHandler);
			columnno = 5;
			temp.Effect4.Read(reader, m_DataHandler);
			columnno = 6;
			temp.Effect5.Read(reader, m_DataHandler);
			columnno = 7;
			temp.Effect6.Read(reader, m_DataHandler);
			columnno = 8;
			temp.Effect7.Read(reader, m_DataHandler);
			columnno = 9;
			temp.Effect8.Read(reader, m_DataHandler);
			columnno = 10;
			temp.Effect9.Read(reader, m_DataHandler);
			columnno = 11;
			temp.Effect10.Read(reader, m_DataHandler);
			columnno = 12;
			Read(reader, ref temp.SuitNum, uintParse);//套装件数
			columnno = 13;
			Read(reader, ref temp.ID, uintParse);//ID
			columnno = 14;
			Table[lineno] = temp;
			columnno = -1;
		}

		protected override void OnClear(int lineCount)
		{
			// A zero or negative count leaves Table null rather than an empty array.
			if (lineCount <= 0)
			{
				Table = null;
				return;
			}
			Table = new RowData[lineCount];
		}

		private void ReloadRowLanguageValues(RowData row)
		{
		}

		public override void ReloadLanguageValues()
		{
		}
	}

}
