/*
 * Exception carrying a message and the inner exception that caused it.
 */
using System;

namespace Docs.Excel
{
	public class ExcelDataFormatException : Exception
	{
		public ExcelDataFormatException(string message, Exception inner) : base(message, inner)
		{
		}
	}
}
