/*
 * Builds table streams in memory and checks three things: that EquipSuitLevel reads every column,
 * that Table stays null for zero rows, and that the failing row and column are named when data
 * runs short.
 */
using System;
using System.IO;
using Xunit;

namespace XUtliPoolLib
{
	public class EquipSuitLevelTests
	{
		// Shared data 0..79.
		private static EquipSuitLevel Load(int rows, Action<BinaryWriter> write)
		{
			MemoryStream stream = new MemoryStream();
			BinaryWriter w = new BinaryWriter(stream);
			w.Write(80);
			for (uint i = 0; i < 80; i++)
				w.Write(i);
			w.Write(rows);
			write(w);
			// Rewinds so ReadFile starts at the shared-data count.
			stream.Position = 0;
			EquipSuitLevel table = new EquipSuitLevel();
			table.ReadFile(stream);
			return table;
		}

		// Columns v+1..; effect e is two entries of two values at 4v+4e.
		private static void WriteRow(BinaryWriter w, uint v)
		{
			w.Write(v + 1);
			w.Write((byte)2); w.Write(v + 2); w.Write(v + 3);
			w.Write((byte)1); w.Write(v + 4);
			for (uint e = 0; e < 10; e++)
			{
				// Each effect is two entries of two values. For v 10 and e 9 the offset is 76, so
				// its last value sits at 79, the end of the shared data.
				w.Write((byte)2); w.Write((byte)2); w.Write((ushort)(4 * v + 4 * e));
			}
			w.Write(v + 5); w.Write(v + 6);
		}

		[Fact]
		public void ReadsEveryColumnOfEachRow()
		{
			EquipSuitLevel table = Load(2, w => { WriteRow(w, 0); WriteRow(w, 10); });
			for (uint v = 0; v <= 10; v += 10)
			{
				EquipSuitLevel.RowData row = table.Table[v / 10];
				Assert.Equal(v + 1, row.SuitLevel);
				Assert.Equal(new[] { v + 2, v + 3 }, row.EquipPostion);
				Assert.Equal(new[] { v + 4 }, row.ProfID);
				Assert.Equal(v + 5, row.SuitNum);
				Assert.Equal(v + 6, row.ID);
				for (uint e = 0; e < 10; e++)
				{
					SeqListRef<uint> effect = (SeqListRef<uint>)typeof(EquipSuitLevel.RowData).GetField("Effect" + (e + 1)).GetValue(row);
					Assert.Equal(2, effect.Count);
					// Entry 1 starts two values past the offset, so [1, 0] is the offset plus 2.
					Assert.Equal(4 * v + 4 * e + 2, effect[1, 0]);
					Assert.Equal(4 * v + 4 * e + 3, effect[1, 1]);
				}
			}
		}

		[Fact]
		public void NoRowsLeavesTableNull()
		{
			Assert.Null(Load(0, w => { }).Table);
		}

		[Fact]
		public void ShortArrayNamesRowAndColumn()
		{
			Exception e = Assert.Throws<Exception>(() => Load(2, w =>
			{
				WriteRow(w, 0);
				// The second row declares three array values but supplies one, so the read runs
				// past the end of the stream.
				w.Write(1u); w.Write((byte)3); w.Write(2u);
			}));
			Assert.Equal("EquipSuitLevel: line 1, column 1", e.Message);
			Assert.IsType<EndOfStreamException>(e.InnerException);
		}
	}
}
