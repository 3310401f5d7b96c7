/*
 * Converts marshallable structures to and from raw byte records and streams, and maps strings to
 * zero-padded fixed-length fields. All string conversion uses code page 852. Structures are copied
 * through a pinned byte buffer, so the record size is Marshal.SizeOf of the type.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.Text;

namespace PCComm
{
    static class MarshalHelper
    {
        public static Encoding encoding = Encoding.GetEncoding(852);

        public static byte[] ToByteArray<T>(T structure)
        {
            var size = Marshal.SizeOf(structure);
            var buffer = new byte[size];
            var handle = GCHandle.Alloc(buffer, GCHandleType.Pinned);
            // Pinning keeps the buffer from moving while StructureToPtr writes into it; the handle
            // is freed right after.
            Marshal.StructureToPtr(structure, handle.AddrOfPinnedObject(), false);
            handle.Free();
            return buffer;
        }

        public static byte[] StringToByteArray(string field, int fieldLength) {
            Debug.Assert(fieldLength > 0);
            if (field == null) {
                field = string.Empty;
            }

            // The field is zero-padded: "AB" with length 5 gives 41 42 00 00 00. Text that encodes
            // to more bytes than fieldLength makes Array.Copy throw when assertions are off.
            var temp = encoding.GetBytes(field);
            var result = new byte[fieldLength];
            Debug.Assert(temp.Length <= fieldLength);
            Array.Copy(temp, result, temp.Length);
            return result;
        }

        public static string ByteArrayToString(byte[] field) {
            var result = encoding.GetString(field, 0, field.Length);
            var nullIndex = result.IndexOf('\0');
            // Cuts the padding at the first zero character, so an all-zero field gives an empty
            // string.
            return nullIndex >= 0 ? result.Remove(nullIndex, result.Length - nullIndex) : result;
        }

        public static T FromStream<T>(Stream stream)
        {
            Debug.Assert(stream != null);
            var buffer = new byte[Marshal.SizeOf(typeof(T))];
            var size = stream.Read(buffer, 0, buffer.Length);
            // A stream may return fewer bytes than asked for; reading goes on until the record is
            // full or the stream ends.
            for (int n = size; n > 0 && size < buffer.Length; size += n)
                n = stream.Read(buffer, size, buffer.Length - size);

            // Zero bytes read means the stream ended cleanly before this record, which the caller
            // gets as default(T).
            if (size == 0) {
                return default(T);
            }

            // A partly read record is treated as a truncated stream.
            if (size != buffer.Length) {
                throw new EndOfStreamException(string.Format("Rozmiar bufora: {0}. Liczba bajtów odczytanych: {1}.", buffer.Length, size));
            }

            var handle = GCHandle.Alloc(buffer, GCHandleType.Pinned);
            var result = (T)Marshal.PtrToStructure(handle.AddrOfPinnedObject(), typeof(T));
            handle.Free();
            return result;
        }

        public static void ToStream<T>(Stream stream, T structure)
        {
            Debug.Assert(stream != null);
            var buffer = ToByteArray(structure);
            stream.Write(buffer, 0, buffer.Length);
        }
    }
}
