/*
 * Writes a DBCell holding each argument as a short offset, prints its bytes as hex, then reads it
 * back.
 */
#:project ../src/Docs.Excel.csproj
using Docs.Excel;

DBCell cell = new DBCell(args.Length);
for (int i = 0; i < args.Length; i++)
{
	cell.ArrayOffsets[i] = short.Parse(args[i]);
}
MemoryStream stream = new MemoryStream();
cell.WriteTo(new WorkbookWriter(stream));
Console.WriteLine(BitConverter.ToString(stream.ToArray()));
// Rewind so the reread starts at the record header.
stream.Position = 0;
Console.WriteLine(string.Join(" ", new DBCell(new GenericBiff(stream)).ArrayOffsets));
