// Stands in for the outside SmartX UI/I-O library (no registry serves it).
// SmartFile: one open file at FilePathName, used either as fixed-size records (a record is a
// marshalled struct, see StructCodec; record i starts at i × the record size) or as text lines (UTF-8,
// CR LF). Paths written with backslashes for the original device are opened with the local
// separator, so "a\b\c.int" is c.int inside the folders a/b; missing folders are created.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Text;

namespace SmartX
{
    public class SmartFile : Component
    {
        private const string NewLine = "\r\n";
        private static readonly Encoding TextEncoding = new UTF8Encoding(false);

        private FileStream stream;
        private byte[] structureBuffer;
        private List<string> stringBuffer;
        private bool buffered;

        /// <summary>Path of the file Open opens.</summary>
        public string FilePathName { get; set; }

        /// <summary>Opens (creating when missing) the file at FilePathName, writing every line through at once.</summary>
        public void Open()
        {
            this.Open(false);
        }

        /// <summary>
        /// Opens (creating when missing) the file at FilePathName for reading and writing. A file
        /// already open is closed first. With buffered false every WriteString is handed to the
        /// operating system at once; with true the lines gather in the file buffer until
        /// WriteString_End, WriteStructure_End or Close.
        /// </summary>
        public void Open(bool buffered)
        {
            this.Close();
            if (string.IsNullOrEmpty(this.FilePathName))
                throw new InvalidOperationException("FilePathName is not set.");
            string path = SmartPaint.LocalPath(this.FilePathName);
            string folder = Path.GetDirectoryName(Path.GetFullPath(path));
            if (!string.IsNullOrEmpty(folder))
                Directory.CreateDirectory(folder);
            this.stream = new FileStream(path, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite);
            this.buffered = buffered;
        }

        /// <summary>Writes out what is pending and closes the file; does nothing when none is open.</summary>
        public void Close()
        {
            this.structureBuffer = null;
            this.stringBuffer = null;
            if (this.stream == null)
                return;
            try
            {
                this.stream.Flush(true);
            }
            finally
            {
                this.stream.Dispose();
                this.stream = null;
            }
        }

        private FileStream OpenStream
        {
            get
            {
                if (this.stream == null)
                    throw new InvalidOperationException("The file is not open.");
                return this.stream;
            }
        }

        #region Records

        /// <summary>Reads record index of the given struct type straight from the file.</summary>
        public object ReadStructure(int index, Type type)
        {
            FileStream file = this.OpenStream;
            int size = StructCodec.SizeOf(type);
            byte[] data = new byte[size];
            file.Seek((long)index * size, SeekOrigin.Begin);
            int read = 0;
            while (read < size)
            {
                int n = file.Read(data, read, size - read);
                if (n <= 0)
                    throw new EndOfStreamException(string.Format("Record {0} lies beyond the end of {1}.", index, this.FilePathName));
                read += n;
            }
            return StructCodec.FromBytes(data, 0, type);
        }

        /// <summary>Loads the whole file for ReadStructureBuffer; false when no file is open or it is empty.</summary>
        public bool ReadStructureAllBuffer()
        {
            this.structureBuffer = null;
            if (this.stream == null || this.stream.Length == 0)
                return false;
            byte[] data = new byte[this.stream.Length];
            this.stream.Seek(0, SeekOrigin.Begin);
            int read = 0;
            while (read < data.Length)
            {
                int n = this.stream.Read(data, read, data.Length - read);
                if (n <= 0)
                    return false;
                read += n;
            }
            this.structureBuffer = data;
            return true;
        }

        /// <summary>Reads record index of the given struct type from what ReadStructureAllBuffer loaded.</summary>
        public object ReadStructureBuffer(Type type, int index)
        {
            if (this.structureBuffer == null)
                throw new InvalidOperationException("ReadStructureAllBuffer has not loaded the file.");
            int size = StructCodec.SizeOf(type);
            long offset = (long)index * size;
            if (index < 0 || offset + size > this.structureBuffer.Length)
                throw new EndOfStreamException(string.Format("Record {0} lies beyond the end of {1}.", index, this.FilePathName));
            return StructCodec.FromBytes(this.structureBuffer, (int)offset, type);
        }

        /// <summary>Writes the struct as record index and flushes it to disk.</summary>
        public void WriteStructure(object value, int index)
        {
            this.WriteStructure_Begin(value, index);
            this.WriteStructure_End();
        }

        /// <summary>Writes the struct as record index; WriteStructure_End (or Close) flushes the batch.</summary>
        public void WriteStructure_Begin(object value, int index)
        {
            FileStream file = this.OpenStream;
            byte[] data = StructCodec.ToBytes(value);
            file.Seek((long)index * data.Length, SeekOrigin.Begin);
            file.Write(data, 0, data.Length);
            this.structureBuffer = null;
        }

        public void WriteStructure_End()
        {
            this.OpenStream.Flush(true);
        }

        #endregion

        #region Text lines

        private List<string> ReadLines()
        {
            FileStream file = this.OpenStream;
            file.Flush();
            byte[] data = new byte[file.Length];
            file.Seek(0, SeekOrigin.Begin);
            int read = 0;
            while (read < data.Length)
            {
                int n = file.Read(data, read, data.Length - read);
                if (n <= 0)
                    break;
                read += n;
            }
            string text = TextEncoding.GetString(data, 0, read);
            if (text.Length > 0 && text[0] == '\uFEFF')
                text = text.Substring(1);
            List<string> lines = new List<string>(text.Split('\n'));
            for (int i = 0; i < lines.Count; i++)
                lines[i] = lines[i].TrimEnd('\r');
            // A final line break ends the last line; it does not start another one.
            if (lines.Count > 0 && lines[lines.Count - 1].Length == 0)
                lines.RemoveAt(lines.Count - 1);
            return lines;
        }

        /// <summary>Adds the text as a new last line (handed to the operating system at once unless opened buffered).</summary>
        public void WriteString(string text)
        {
            FileStream file = this.OpenStream;
            byte[] data = TextEncoding.GetBytes((text ?? "") + NewLine);
            file.Seek(0, SeekOrigin.End);
            file.Write(data, 0, data.Length);
            if (!this.buffered)
                file.Flush();
            this.stringBuffer = null;
        }

        /// <summary>Puts the text on line lineIndex (counted from 0), adding empty lines before it when the file is shorter.</summary>
        public void WriteString(string text, int lineIndex)
        {
            List<string> lines = this.ReadLines();
            while (lines.Count <= lineIndex)
                lines.Add("");
            lines[lineIndex] = text ?? "";
            StringBuilder all = new StringBuilder();
            foreach (string line in lines)
                all.Append(line).Append(NewLine);
            byte[] data = TextEncoding.GetBytes(all.ToString());
            FileStream file = this.OpenStream;
            file.SetLength(0);
            file.Seek(0, SeekOrigin.Begin);
            file.Write(data, 0, data.Length);
            file.Flush(true);
            this.stringBuffer = null;
        }

        /// <summary>Flushes the lines (and records) written so far to disk.</summary>
        public void WriteString_End()
        {
            this.OpenStream.Flush(true);
        }

        /// <summary>Line lineIndex of the file, or "" when the file has no such line.</summary>
        public string ReadString(int lineIndex)
        {
            bool valid = false;
            return this.ReadString(lineIndex, ref valid);
        }

        /// <summary>Line lineIndex of the file; valid tells whether the line exists ("" is returned when not).</summary>
        public string ReadString(int lineIndex, ref bool valid)
        {
            List<string> lines = this.ReadLines();
            valid = lineIndex >= 0 && lineIndex < lines.Count;
            return valid ? lines[lineIndex] : "";
        }

        /// <summary>Loads all lines for GetCount and ReadStringBuffer; false when no file is open.</summary>
        public bool ReadStringAllBuffer()
        {
            this.stringBuffer = null;
            if (this.stream == null)
                return false;
            this.stringBuffer = this.ReadLines();
            return true;
        }

        /// <summary>Number of lines ReadStringAllBuffer loaded.</summary>
        public long GetCount()
        {
            return this.stringBuffer == null ? 0 : this.stringBuffer.Count;
        }

        /// <summary>Line index of what ReadStringAllBuffer loaded.</summary>
        public string ReadStringBuffer(int index)
        {
            if (this.stringBuffer == null)
                throw new InvalidOperationException("ReadStringAllBuffer has not loaded the file.");
            return this.stringBuffer[index];
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                this.Close();
            base.Dispose(disposing);
        }
    }
}
