/*
 * Tests DBCell against raw record bytes in both directions, plus adding, indexing and clearing
 * cells in DBCellCollection.
 */
using System.IO;
using Xunit;

namespace Docs.Excel.Tests
{
	public class DBCellTests
	{
		static DBCell Read(params byte[] record)
		{
			return new DBCell(new GenericBiff(new MemoryStream(record)));
		}

		[Fact]
		public void WriteToWritesTheRecord()
		{
			MemoryStream stream = new MemoryStream();
			DBCell cell = new DBCell(2);
			cell.FirstRowOffset = 0x01020304;
			cell.ArrayOffsets[0] = 10;
			cell.ArrayOffsets[1] = 20;
			cell.WriteTo(new WorkbookWriter(stream));
			// Length 8 is the four-byte first row offset plus two two-byte offsets, each
			// little-endian.
			Assert.Equal(new byte[] { 0xD7, 0, 8, 0, 4, 3, 2, 1, 10, 0, 20, 0 }, stream.ToArray());
		}

		[Fact]
		public void ReadDropsAnOddTrailingByte()
		{
			// Length 13 leaves nine bytes after the row offset, so four shorts fit and byte 50 is
			// dropped.
			DBCell cell = Read(0xD7, 0, 13, 0, 4, 3, 2, 1, 10, 0, 20, 0, 30, 0, 40, 0, 50);
			Assert.Equal(0x01020304, cell.FirstRowOffset);
			Assert.Equal(new short[] { 10, 20, 30, 40 }, cell.ArrayOffsets);
		}

		[Fact]
		public void ReadRefusesAShortRecord()
		{
			// Three data bytes cannot hold the four-byte row offset.
			Assert.Throws<ExcelDataFormatException>(() => Read(0xD7, 0, 3, 0, 1, 2, 3));
		}

		[Fact]
		public void CollectionKeepsDBCells()
		{
			DBCellCollection cells = new DBCellCollection();
			DBCell cell = new DBCell(1);
			cells.AddDBCell(new DBCell(0));
			cells.AddDBCell(cell);
			Assert.Equal(2, cells.Count);
			Assert.Same(cell, cells[1]);
			cells.Clear();
			Assert.Equal(0, cells.Count);
		}
	}
}
