/*
 * Keeps DBCell records in the order they were added, with indexed access, a count and clearing.
 */
using System;
using System.Collections;

namespace Docs.Excel
{
	internal class DBCellCollection
	{
		ArrayList DBCells;

		public DBCellCollection()
		{
			DBCells = new ArrayList();
		}

		public void AddDBCell(DBCell NewDBCell)
		{
			DBCells.Add(NewDBCell); 
		}

		public DBCell this[int Index]
		{
			// The cast cannot fail, since AddDBCell only accepts DBCell.
			get { return (DBCell)DBCells[Index]; }
		}
		public int Count
		{
			get { return DBCells.Count; }
		}

		public void Clear() 
		{
			DBCells.Clear();
		}
	}
}
