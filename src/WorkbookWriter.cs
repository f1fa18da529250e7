using System.IO;

namespace Docs.Excel
{
	internal class WorkbookWriter
	{
		BinaryWriter Writer;

		public WorkbookWriter(Stream stream)
		{
			Writer = new BinaryWriter(stream);
		}

		//Nothing sets a password, so Write encrypts nothing either.
		public void Write(short value)
		{
			Writer.Write(value);
		}

		public void Write(int value)
		{
			Writer.Write(value);
		}

		public void NotCryptedWrite(short value)
		{
			Writer.Write(value);
		}
	}
}
