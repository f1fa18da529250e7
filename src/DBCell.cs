/*
 * Reads and writes a DBCELL record: a 32-bit first-row offset followed by 16-bit offsets that fill
 * the rest of the record body. One constructor parses the raw record bytes; the other only sizes
 * the offset array, whose values and FirstRowOffset must be set before WriteTo.
 */
using System;
using System.IO;


namespace Docs.Excel
{
	internal class DBCell
	{

		public int FirstRowOffset;
		public short[] ArrayOffsets;
		private int Count;

		public DBCell(GenericBiff biff)
		{
			try
			{
				Stream stream = new MemoryStream(biff.Data);
				BinaryReader r = new BinaryReader(stream);

				FirstRowOffset = r.ReadInt32();  

				// Any odd trailing byte is ignored: a 9-byte body gives (9 - 4) / 2 = 2 offsets.
				Count = (int)(stream.Length - stream.Position) / 2;
				ArrayOffsets = new short[Count];
				for (int i = 0 ; i < Count ; i ++) 
				{
					ArrayOffsets[i] = r.ReadInt16();  
				}
			}
			catch(Exception err)
			{
				// Any read failure, such as a body shorter than 4 bytes, is rethrown with the
				// original exception as its cause.
				throw new ExcelDataFormatException("Invalid data of DBCell record.", err);
			}
		}

		public DBCell(int NumDBCellBlocks) 
		{
			ArrayOffsets = new short[NumDBCellBlocks];
		}


		//Write the DBCell to the output stream writter.
		public void WriteTo(WorkbookWriter writer) 
		{
			writer.NotCryptedWrite((short)Excel.Types.BIFFRecordType.DBCELL);
			// The length counts only the body: 3 offsets give 4 + 2*3 = 10.
			writer.NotCryptedWrite((short)(4 + 2*ArrayOffsets.Length));
			writer.Write(FirstRowOffset);
			foreach (short off in ArrayOffsets)
			{
				writer.Write(off);
			}


		}



	}
}
