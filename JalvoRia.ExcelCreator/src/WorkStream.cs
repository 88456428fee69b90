/*
 * Wraps either a file stream or an in-memory stream, and reads and writes 4- and 8-byte integers
 * and arrays of TextInfo records in a binary layout built with BitConverter and UTF-16 text.
 * Writing an array puts a 4-byte record count first. Each record then follows with its fields in a
 * fixed order, and each string is preceded by its byte length. Reading is split in two:
 * GetTextInfoCount takes the count, the caller sizes the array, and ReadTextInfo takes the
 * records. The stream must therefore be positioned, for example with Seek, where that write began.
 */
using System;
using System.IO;
using System.Drawing;
using System.Text;
using JalvoRia.ExcelCreator;

namespace JalvoRia.ExcelCreator
{
	internal class WorkStream : IDisposable
	{
		protected bool disposed;
		private Stream stream;

		/// <summary>
		/// FileStream throws if the path cannot be opened with this mode and access.
		/// </summary>
		public WorkStream (string path, FileMode mode, FileAccess access)
		{
			stream = new FileStream (path, mode, access);
		}

		public WorkStream ()
		{
			stream = new MemoryStream ();
		}

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		/// <summary>
		/// The disposed flag makes repeated calls do nothing after the first.
		/// </summary>
		protected virtual void Dispose (bool disposing)
		{
			if (!this.disposed) {
				if (disposing) {
					stream.Dispose ();
				}
				this.disposed = true;
			}
		}

		public void Close ()
		{
			stream.Close ();
		}

		public long Seek (long offset, SeekOrigin origin)
		{
			return stream.Seek (offset, origin);
		}

		/// <summary>
		/// Uses the machine's byte order through BitConverter, which Read(ref int) reverses.
		/// </summary>
		public void Write (int data)
		{
			stream.Write (BitConverter.GetBytes (data), 0, 4);
		}

		public void Write (long data)
		{
			stream.Write (BitConverter.GetBytes (data), 0, 8);
		}

		public void Read (ref int data)
		{
			byte[] buffer = new byte[4];
			stream.Read (buffer, 0, 4);
			data = BitConverter.ToInt32 (buffer, 0);
		}

		public void Read (ref long data)
		{
			byte[] buffer = new byte[8];
			stream.Read (buffer, 0, 8);
			data = BitConverter.ToInt64 (buffer, 0);
		}


		/// <summary>
		/// The whole array is built in a temporary MemoryStream and reaches the underlying stream
		/// in a single Write.
		/// </summary>
		public void WriteTextInfo (TextInfo[] textInfo)
		{
			MemoryStream stream = new MemoryStream ();
			stream.Write (BitConverter.GetBytes (textInfo.Length), 0, 4);
			byte[] fontNameBytes;
			foreach (TextInfo info in textInfo) {
				stream.Write (BitConverter.GetBytes (info.type), 0, 4);
				// UTF-16 gives two bytes per character, so "Arial" is stored with length 10.
				fontNameBytes = Encoding.Unicode.GetBytes (info.fontName);
				stream.Write (BitConverter.GetBytes (fontNameBytes.Length), 0, 4);
				stream.Write (fontNameBytes, 0, fontNameBytes.Length);
				stream.Write (BitConverter.GetBytes (info.fontPoint), 0, 8);
				stream.Write (BitConverter.GetBytes (info.fontColor), 0, 4);
				stream.Write (BitConverter.GetBytes (info.fontStyle), 0, 4);
				stream.Write (BitConverter.GetBytes (info.isEmpty), 0, 1);
				stream.Write (BitConverter.GetBytes (info.textColor.ToArgb ()), 0, 4);
				stream.Write (BitConverter.GetBytes (info.fontULine), 0, 4);
				fontNameBytes = Encoding.Unicode.GetBytes (info.text);
				stream.Write (BitConverter.GetBytes (fontNameBytes.Length), 0, 4);
				stream.Write (fontNameBytes, 0, fontNameBytes.Length);
			}

			// GetBuffer can be longer than the data written, so only Length bytes are copied.
			this.stream.Write (stream.GetBuffer (), 0, (int) stream.Length);
		}

		public int GetTextInfoCount ()
		{
			byte[] buffer = new byte[4];
			stream.Read (buffer, 0, 4);
			return BitConverter.ToInt32 (buffer, 0);
		}

		/// <summary>
		/// This does not read the count prefix, so GetTextInfoCount must be called first.
		/// </summary>
		public void ReadTextInfo (TextInfo[] textInfo)
		{
			for (int i = 0; i < textInfo.Length; i++) {
				TextInfo info = textInfo[i];
				byte[] lengthBytes = new byte[4];
				stream.Read (lengthBytes, 0, 4);
				info.type = BitConverter.ToInt32 (lengthBytes, 0);
				lengthBytes = new byte[4];
				stream.Read (lengthBytes, 0, 4);
				int length = BitConverter.ToInt32 (lengthBytes, 0);
				// These are the fixed fields after the font name plus the 4-byte text length:
				// 8+4+4+1+4+4+4 = 29 bytes.
				const int COUNT = 8 + 4 + 4 + 1 + 4 + 4 + 4;
				// With a 10-byte font name, 39 bytes are read in one go.
				int dataLength = length + COUNT;
				lengthBytes = new byte[dataLength];
				stream.Read (lengthBytes, 0, dataLength);
				int position = 0;
				info.fontName = Encoding.Unicode.GetString (lengthBytes, position, length);
				position += length;
				info.fontPoint = BitConverter.ToDouble (lengthBytes, position);
				position += 8;
				info.fontColor = BitConverter.ToInt32 (lengthBytes, position);
				position += 4;
				info.fontStyle = BitConverter.ToInt32 (lengthBytes, position);
				position += 4;
				info.isEmpty = BitConverter.ToBoolean (lengthBytes, position);
				position += 1;
				info.textColor = Color.FromArgb (BitConverter.ToInt32 (lengthBytes, position));
				// FromArgb(0) is transparent black rather than Color.Empty, so the empty state is
				// restored from the flag.
				if (info.isEmpty) {
					info.textColor = Color.Empty;
				}
				position += 4;
				info.fontULine = BitConverter.ToInt32 (lengthBytes, position);
				position += 4;
				// The final four bytes of the block give the text's byte length, which is read
				// separately.
				length = BitConverter.ToInt32 (lengthBytes, position);
				lengthBytes = new byte[length];
				stream.Read (lengthBytes, 0, length);
				info.text = Encoding.Unicode.GetString (lengthBytes);
			}
		}
	}
}
