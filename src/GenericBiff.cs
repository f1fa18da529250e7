using System.IO;

namespace Docs.Excel
{
	internal class GenericBiff
	{
		public byte[] Data;

		//Read one record: its type, its length, then that many bytes of data.
		public GenericBiff(Stream stream)
		{
			BinaryReader r = new BinaryReader(stream);
			r.ReadInt16();
			Data = r.ReadBytes(r.ReadUInt16());
		}
	}
}
