/*
 * Reads a binary table: the shared data block first, then a row count, then each row through the
 * subclass's ReadLine. Any failure is rethrown with the row and column reached.
 */
using System;
using System.IO;

namespace XUtliPoolLib
{
	// Base of the table readers.
	public abstract class CVSReader
	{
		protected static Func<XBinaryReader, uint> uintParse = reader => reader.ReadUInt32();

		protected int lineno;
		protected int columnno;
		protected DataHandler m_DataHandler;

		public void ReadFile(Stream stream)
		{
			XBinaryReader reader = new XBinaryReader(stream);
			m_DataHandler = new DataHandler(reader);
			int count = reader.ReadInt32();
			OnClear(count);
			columnno = -1;
			try
			{
				for (lineno = 0; lineno < count; lineno++)
					ReadLine(reader);
			}
			catch (Exception e)
			{
				// The row is reported zero-based and the column as columnno plus one, so a failure
				// before any column is counted shows column 0.
				throw new Exception($"{GetType().Name}: line {lineno}, column {columnno + 1}", e);
			}
		}

		protected void Read<T>(XBinaryReader reader, ref T value, Func<XBinaryReader, T> parse)
		{
			value = parse(reader);
		}

		// A byte count, then that many values.
		protected void ReadArray<T>(XBinaryReader reader, ref T[] array, Func<XBinaryReader, T> parse)
		{
			// The length is a single byte, so an array holds at most 255 values.
			array = new T[reader.ReadByte()];
			for (int i = 0; i < array.Length; i++)
				array[i] = parse(reader);
		}

		protected abstract void ReadLine(XBinaryReader reader);

		protected abstract void OnClear(int lineCount);

		public abstract void ReloadLanguageValues();
	}
}
