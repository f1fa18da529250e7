/*
 * Record type codes; DBCELL is 0x00D7, written little-endian as D7 00.
 */
namespace Docs.Excel.Types
{
	internal enum BIFFRecordType
	{
		DBCELL = 0x00D7
	}
}
