/*
 * Checks that MarshalHelper writes a packed struct to a stream and reads it back, also from a
 * stream that hands out data in small pieces, and that its fixed-length text conversions
 * round-trip, including Polish letters and empty text.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using Xunit;

namespace PCComm.Tests
{
    public class TestMarshalHelper
    {
        /// <summary>
        /// Pack = 1 with a 4-byte int and a 10-byte array gives exactly the 14 bytes asserted for
        /// the written stream.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct Rekord
        {
            public int Numer;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
            public byte[] Nazwa;
        }

        // Strumień, który jak port czy sieć oddaje naraz najwyżej 3 bajty.
        class StrumienPoKawalku : MemoryStream
        {
            public StrumienPoKawalku(byte[] dane) : base(dane) { }
            public override int Read(byte[] buffer, int offset, int count)
            {
                return base.Read(buffer, offset, Math.Min(count, 3));
            }
        }

        static byte[] Tekst(string tekst)
        {
            // Converts text into the 10-byte field the struct declares.
            return (byte[])Pomocnik.WywolajStatyczna("MarshalHelper", "StringToByteArray", null, tekst, 10);
        }

        static string Tekst(byte[] pole)
        {
            return (string)Pomocnik.WywolajStatyczna("MarshalHelper", "ByteArrayToString", null, pole);
        }

        [Fact]
        public void RekordZapisanyDoStrumieniaWracaRownyTakzeCzytanyPoKawalku()
        {
            MemoryStream zapis = new MemoryStream();
            Pomocnik.WywolajStatyczna("MarshalHelper", "ToStream", typeof(Rekord), zapis, new Rekord { Numer = 12345, Nazwa = Tekst("Łódź") });
            Assert.Equal(14, zapis.Length);
            // Each Read returns at most 3 of the 14 bytes, so FromStream must keep reading until
            // the record is complete.
            Rekord odczyt = (Rekord)Pomocnik.WywolajStatyczna("MarshalHelper", "FromStream", typeof(Rekord), new StrumienPoKawalku(zapis.ToArray()));
            Assert.Equal(12345, odczyt.Numer);
            Assert.Equal("Łódź", Tekst(odczyt.Nazwa));
            // Puste pole tekstowe (same zera) to pusty tekst.
            Assert.Equal("", Tekst(Tekst("")));
        }
    }
}
