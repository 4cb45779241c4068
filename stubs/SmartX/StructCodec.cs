// Stands in for the outside SmartX UI/I-O library (no registry serves it).
// StructCodec: turns the record structs SmartFile stores into bytes and back. Structs are
// handled by Marshal.StructureToPtr / PtrToStructure; a struct holding DateTime fields, which
// Mono's marshaller refuses, is laid out the way the .NET marshaller lays it out (sequential
// fields aligned to their size up to Pack 8, DateTime as an 8-byte OLE date, bool as a 4-byte
// BOOL, ByValTStr strings as fixed, NUL-terminated character arrays).
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;

namespace SmartX
{
    /// <summary>
    /// Converts record structs to and from byte arrays. SizeOf, ToBytes and FromBytes first ask
    /// UsesOwnLayout, which checks once per type (cached under a lock) whether the struct or a
    /// nested struct holds a DateTime. If not, the call goes straight to Marshal. If so,
    /// LayoutSize, WriteStruct and ReadStruct walk the fields in metadata-token order. Each offset
    /// is rounded up to the smaller of the field's alignment and Pack, and the total is padded to
    /// the largest alignment used. For example, an int followed by a DateTime at Pack 8 puts the
    /// DateTime at offset 8 and gives a size of 16.
    /// </summary>
    internal static class StructCodec
    {
        private static readonly Dictionary<Type, bool> ownLayout = new Dictionary<Type, bool>();

        /// <summary>Size in bytes of one record of the type.</summary>
        internal static int SizeOf(Type type)
        {
            if (!UsesOwnLayout(type))
                return Marshal.SizeOf(type);
            int align;
            return LayoutSize(type, out align);
        }

        internal static byte[] ToBytes(object value)
        {
            Type type = value.GetType();
            if (UsesOwnLayout(type))
            {
                byte[] buffer = new byte[SizeOf(type)];
                WriteStruct(value, buffer, 0);
                return buffer;
            }
            int size = Marshal.SizeOf(type);
            byte[] data = new byte[size];
            IntPtr memory = Marshal.AllocHGlobal(size);
            try
            {
                Marshal.StructureToPtr(value, memory, false);
                Marshal.Copy(memory, data, 0, size);
                Marshal.DestroyStructure(memory, type);
            }
            finally
            {
                Marshal.FreeHGlobal(memory);
            }
            return data;
        }

        internal static object FromBytes(byte[] data, int offset, Type type)
        {
            if (UsesOwnLayout(type))
                return ReadStruct(type, data, offset);
            GCHandle handle = GCHandle.Alloc(data, GCHandleType.Pinned);
            try
            {
                return Marshal.PtrToStructure(new IntPtr(handle.AddrOfPinnedObject().ToInt64() + offset), type);
            }
            finally
            {
                handle.Free();
            }
        }

        /// <summary>True when the struct (or a struct inside it) has a DateTime field.</summary>
        private static bool UsesOwnLayout(Type type)
        {
            lock (ownLayout)
            {
                bool result;
                if (ownLayout.TryGetValue(type, out result))
                    return result;
                result = false;
                foreach (FieldInfo field in Fields(type))
                {
                    Type t = field.FieldType;
                    if (t == typeof(DateTime) || (t.IsValueType && !t.IsPrimitive && !t.IsEnum && UsesOwnLayout(t)))
                    {
                        result = true;
                        break;
                    }
                }
                ownLayout[type] = result;
                return result;
            }
        }

        private static FieldInfo[] Fields(Type type)
        {
            FieldInfo[] fields = type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            Array.Sort(fields, (a, b) => a.MetadataToken.CompareTo(b.MetadataToken));
            return fields;
        }

        private static int Pack(Type type)
        {
            StructLayoutAttribute layout = type.StructLayoutAttribute;
            return layout != null && layout.Pack > 0 ? layout.Pack : 8;
        }

        private static bool Unicode(Type type)
        {
            StructLayoutAttribute layout = type.StructLayoutAttribute;
            return layout != null && layout.CharSet == CharSet.Unicode;
        }

        /// <summary>Size and alignment of one field as the .NET marshaller sees it.</summary>
        private static int FieldSize(Type owner, FieldInfo field, out int align)
        {
            Type t = field.FieldType.IsEnum ? Enum.GetUnderlyingType(field.FieldType) : field.FieldType;
            MarshalAsAttribute marshalAs = (MarshalAsAttribute)Attribute.GetCustomAttribute(field, typeof(MarshalAsAttribute));
            if (t == typeof(string))
            {
                if (marshalAs == null || marshalAs.Value != UnmanagedType.ByValTStr)
                    throw new NotSupportedException(string.Format("{0}.{1}: only ByValTStr strings can be stored.", owner.Name, field.Name));
                align = Unicode(owner) ? 2 : 1;
                return marshalAs.SizeConst * align;
            }
            if (t == typeof(bool))
            {
                bool oneByte = marshalAs != null && (marshalAs.Value == UnmanagedType.U1 || marshalAs.Value == UnmanagedType.I1);
                align = oneByte ? 1 : 4;
                return align;
            }
            if (t == typeof(DateTime) || t == typeof(double) || t == typeof(long) || t == typeof(ulong))
            {
                align = 8;
                return 8;
            }
            if (t == typeof(int) || t == typeof(uint) || t == typeof(float))
            {
                align = 4;
                return 4;
            }
            if (t == typeof(short) || t == typeof(ushort) || t == typeof(char))
            {
                align = 2;
                return 2;
            }
            if (t == typeof(byte) || t == typeof(sbyte))
            {
                align = 1;
                return 1;
            }
            if (t.IsValueType && !t.IsPrimitive)
                return LayoutSize(t, out align);
            throw new NotSupportedException(string.Format("{0}.{1}: type {2} cannot be stored.", owner.Name, field.Name, t.Name));
        }

        private static int LayoutSize(Type type, out int structAlign)
        {
            int pack = Pack(type);
            int offset = 0;
            structAlign = 1;
            foreach (FieldInfo field in Fields(type))
            {
                int align;
                int size = FieldSize(type, field, out align);
                align = Math.Min(align, pack);
                offset = (offset + align - 1) / align * align;
                offset += size;
                structAlign = Math.Max(structAlign, align);
            }
            return Math.Max(1, (offset + structAlign - 1) / structAlign * structAlign);
        }

        private static void WriteStruct(object value, byte[] buffer, int start)
        {
            Type type = value.GetType();
            int pack = Pack(type);
            int offset = 0;
            foreach (FieldInfo field in Fields(type))
            {
                int align;
                int size = FieldSize(type, field, out align);
                align = Math.Min(align, pack);
                offset = (offset + align - 1) / align * align;
                WriteField(type, field, field.GetValue(value), buffer, start + offset, size);
                offset += size;
            }
        }

        private static object ReadStruct(Type type, byte[] buffer, int start)
        {
            object value = Activator.CreateInstance(type);
            int pack = Pack(type);
            int offset = 0;
            foreach (FieldInfo field in Fields(type))
            {
                int align;
                int size = FieldSize(type, field, out align);
                align = Math.Min(align, pack);
                offset = (offset + align - 1) / align * align;
                field.SetValue(value, ReadField(type, field, buffer, start + offset, size));
                offset += size;
            }
            return value;
        }

        private static void WriteField(Type owner, FieldInfo field, object value, byte[] buffer, int at, int size)
        {
            Type t = field.FieldType.IsEnum ? Enum.GetUnderlyingType(field.FieldType) : field.FieldType;
            byte[] bytes;
            if (t == typeof(string))
            {
                bool unicode = Unicode(owner);
                // For non-Unicode ByValTStr strings this stub uses UTF-8, so non-ASCII text takes
                // more bytes than it would in the .NET marshaller, which encodes such strings with
                // the system ANSI code page.
                Encoding encoding = unicode ? Encoding.Unicode : Encoding.UTF8;
                int unit = unicode ? 2 : 1;
                string text = (string)value ?? "";
                // The last character place holds the terminating NUL, as the marshaller does.
                while ((bytes = encoding.GetBytes(text)).Length > size - unit && text.Length > 0)
                    text = text.Substring(0, text.Length - 1);
                Array.Clear(buffer, at, size);
                Array.Copy(bytes, 0, buffer, at, Math.Min(bytes.Length, Math.Max(0, size - unit)));
                return;
            }
            if (field.FieldType.IsEnum)
                value = Convert.ChangeType(value, t);
            if (t == typeof(bool))
            {
                bytes = size == 1 ? new byte[] { (byte)((bool)value ? 1 : 0) } : BitConverter.GetBytes((bool)value ? 1 : 0);
            }
            else if (t == typeof(DateTime))
            {
                bytes = BitConverter.GetBytes(((DateTime)value).ToOADate());
            }
            else if (t == typeof(double)) bytes = BitConverter.GetBytes((double)value);
            else if (t == typeof(float)) bytes = BitConverter.GetBytes((float)value);
            else if (t == typeof(long)) bytes = BitConverter.GetBytes((long)value);
            else if (t == typeof(ulong)) bytes = BitConverter.GetBytes((ulong)value);
            else if (t == typeof(int)) bytes = BitConverter.GetBytes((int)value);
            else if (t == typeof(uint)) bytes = BitConverter.GetBytes((uint)value);
            else if (t == typeof(short)) bytes = BitConverter.GetBytes((short)value);
            else if (t == typeof(ushort)) bytes = BitConverter.GetBytes((ushort)value);
            else if (t == typeof(char)) bytes = BitConverter.GetBytes((char)value);
            else if (t == typeof(byte)) bytes = new byte[] { (byte)value };
            else if (t == typeof(sbyte)) bytes = new byte[] { unchecked((byte)(sbyte)value) };
            else
            {
                WriteStruct(value, buffer, at);
                return;
            }
            Array.Copy(bytes, 0, buffer, at, bytes.Length);
        }

        private static object ReadField(Type owner, FieldInfo field, byte[] buffer, int at, int size)
        {
            Type t = field.FieldType.IsEnum ? Enum.GetUnderlyingType(field.FieldType) : field.FieldType;
            object value;
            if (t == typeof(string))
            {
                bool unicode = Unicode(owner);
                int length = 0;
                if (unicode)
                {
                    while (length + 1 < size && (buffer[at + length] != 0 || buffer[at + length + 1] != 0))
                        length += 2;
                    return Encoding.Unicode.GetString(buffer, at, length);
                }
                while (length < size && buffer[at + length] != 0)
                    length++;
                return Encoding.UTF8.GetString(buffer, at, length);
            }
            if (t == typeof(bool))
                value = size == 1 ? buffer[at] != 0 : BitConverter.ToInt32(buffer, at) != 0;
            else if (t == typeof(DateTime))
            {
                double date = BitConverter.ToDouble(buffer, at);
                // A stored OLE date of 0 reads back here as default(DateTime), not as 30 December
                // 1899 as the .NET marshaller gives. Since DateTime.MinValue.ToOADate() returns 0,
                // writing a default DateTime and reading it back returns the same value.
                value = date == 0 ? default(DateTime) : DateTime.FromOADate(date);
            }
            else if (t == typeof(double)) value = BitConverter.ToDouble(buffer, at);
            else if (t == typeof(float)) value = BitConverter.ToSingle(buffer, at);
            else if (t == typeof(long)) value = BitConverter.ToInt64(buffer, at);
            else if (t == typeof(ulong)) value = BitConverter.ToUInt64(buffer, at);
            else if (t == typeof(int)) value = BitConverter.ToInt32(buffer, at);
            else if (t == typeof(uint)) value = BitConverter.ToUInt32(buffer, at);
            else if (t == typeof(short)) value = BitConverter.ToInt16(buffer, at);
            else if (t == typeof(ushort)) value = BitConverter.ToUInt16(buffer, at);
            else if (t == typeof(char)) value = BitConverter.ToChar(buffer, at);
            else if (t == typeof(byte)) value = buffer[at];
            else if (t == typeof(sbyte)) value = unchecked((sbyte)buffer[at]);
            else return ReadStruct(t, buffer, at);
            if (field.FieldType.IsEnum)
                value = Enum.ToObject(field.FieldType, value);
            return value;
        }
    }
}
