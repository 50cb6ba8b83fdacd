using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Kirigami_64
{
    /// <summary>
    /// A small synthetic image in the game's layout: the text bank, the monster name table, and
    /// two battle areas with two formations each
    /// </summary>
    internal class RomImage
    {
        public const int TextBank = 0x1B83000;
        public const int NameBank = 0x1AF9E4;
        public const int AreaTable = 0x70E30;
        public const uint RamBase = 0x80200000;

        /// <summary>
        /// Strings of each of the 47 categories, each ending with 0xFD
        /// </summary>
        public readonly List<byte[]>[] Categories = new List<byte[]>[47];

        /// <summary>
        /// File offsets of each string and, after the last one, of the category's table
        /// </summary>
        public readonly List<int>[] Offsets = new List<int>[47];

        public string File;

        public RomImage()
        {
            for (int c = 0; c < 47; c++)
            {
                Categories[c] = new List<byte[]> { Text("Note " + c) };
            }
            Categories[0] = new List<byte[]>
            {
                Text(new byte[] { 0xFC, 0x01 }, "Hello world"),
                Text("Middle string"),
                Text("Last of intro"),
            };
            Categories[41] = new List<byte[]> { Text("Red Blob"), Text("Blue Blob"), Text("Green Blob") };
        }

        /// <summary>
        /// A string as the game stores it, ended with 0xFD: plain ASCII parts (a space is 0xF7, any
        /// other character is 0x20 less) and raw byte parts
        /// </summary>
        public static byte[] Text(params object[] Parts)
        {
            IEnumerable<byte> Bytes = new byte[0];
            foreach (object Part in Parts)
            {
                Bytes = Bytes.Concat(Part as byte[] ?? ((string)Part).Select(c => c == ' ' ? (byte)0xF7 : (byte)(c - 0x20)));
            }
            return Bytes.Concat(new byte[] { 0xFD }).ToArray();
        }

        /// <summary>
        /// ROM start of a battle area; its RAM start is RamBase
        /// </summary>
        public static int AreaStart(int Area)
        {
            return 0x100000 + Area * 0x10000;
        }

        public string Save()
        {
            byte[] Rom = new byte[TextBank + 0x2000];

            /* Text bank: strings, then the category's table, whose last entry is its own offset */
            int Position = 47 * 4;
            for (int c = 0; c < 47; c++)
            {
                Offsets[c] = new List<int>();
                foreach (byte[] String in Categories[c])
                {
                    Offsets[c].Add(TextBank + Position);
                    String.CopyTo(Rom, TextBank + Position);
                    Position += String.Length;
                }
                int Table = Position;
                Put32(Rom, TextBank + c * 4, (uint)Table);
                foreach (int Offset in Offsets[c])
                {
                    Put32(Rom, TextBank + Position, (uint)(Offset - TextBank));
                    Position += 4;
                }
                Put32(Rom, TextBank + Position, (uint)Table);
                Position += 4;
                Offsets[c].Add(TextBank + Table);
            }

            /* Monster names 0-2 are the strings of category 41 */
            for (int n = 0; n < 3; n++)
            {
                Put32(Rom, NameBank + n * 4, (41u << 16) | (uint)n);
            }

            for (int Area = 0; Area < 2; Area++)
            {
                int Start = AreaStart(Area);
                Put32(Rom, AreaTable + Area * 0x20 + 0x4, (uint)Start);
                Put32(Rom, AreaTable + Area * 0x20 + 0xC, RamBase);
                Put32(Rom, AreaTable + Area * 0x20 + 0x10, RamBase + 0x300);
                Put32(Rom, AreaTable + Area * 0x20 + 0x14, RamBase + 0x300 + 3 * 0x14);

                /* Two monsters at +0x00 and +0x40, named Area and Area + 1; flag 0x01 has no box */
                for (int k = 0; k < 2; k++)
                {
                    int Monster = Start + k * 0x40;
                    Rom[Monster + 2] = 0x0B;
                    Rom[Monster + 5] = (byte)(Area + k);
                    Rom[Monster + 6] = 5;
                    Rom[Monster + 7] = 0xC8;
                    Rom[Monster + 9] = 0xFE;
                    for (int p = 0; p < 5; p++)
                    {
                        Put32(Rom, Monster + 0xC + p * 4, 0x80300000 + (uint)(p * 0x100));
                    }
                    Rom[Monster + 0x20] = 2;
                    Rom[Monster + 0x21] = 3;
                    Put32(Rom, Monster + 0x24, 0x00100020);
                }

                /* Formation 1 has monsters 0 and 1 and one spare unit after them; formation 2 has
                   monster 0, and its table ends where the formation records start */
                PutUnit(Rom, Start + 0x100, RamBase, 0x11, 10);
                PutUnit(Rom, Start + 0x100 + 28, RamBase + 0x40, 0x22, 9);
                PutUnit(Rom, Start + 0x100 + 56, RamBase + 0x40, 0x33, 8);
                PutUnit(Rom, Start + 0x300 - 28, RamBase, 0x44, 7);
                Put32(Rom, Start + 0x300 + 4, 2);
                Put32(Rom, Start + 0x300 + 8, RamBase + 0x100);
                Put32(Rom, Start + 0x314 + 4, 1);
                Put32(Rom, Start + 0x314 + 8, RamBase + 0x300 - 28);
            }

            File = Path.Combine(Path.GetTempPath(), "kirigami-test.z64");
            System.IO.File.WriteAllBytes(File, Rom);
            return File;
        }

        private static void PutUnit(byte[] Rom, int Offset, uint Monster, uint Position, uint Priority)
        {
            Put32(Rom, Offset, Monster);
            Put32(Rom, Offset + 4, Position);
            Put32(Rom, Offset + 8, Priority);
        }

        public static void Put32(byte[] Rom, int Offset, uint Value)
        {
            Rom[Offset] = (byte)(Value >> 24);
            Rom[Offset + 1] = (byte)(Value >> 16);
            Rom[Offset + 2] = (byte)(Value >> 8);
            Rom[Offset + 3] = (byte)Value;
        }

        /// <summary>
        /// Bytes of the image now, from an offset
        /// </summary>
        public byte[] Read(int Offset, int Count)
        {
            using (FileStream Stream = System.IO.File.OpenRead(File))
            {
                byte[] Bytes = new byte[Count];
                Stream.Position = Offset;
                Stream.Read(Bytes, 0, Count);
                return Bytes;
            }
        }

        /// <summary>
        /// Bytes of a string now, up to and with its 0xFD
        /// </summary>
        public byte[] ReadString(int Category, int Index)
        {
            byte[] Slot = Read(Offsets[Category][Index], Offsets[Category][Index + 1] - Offsets[Category][Index]);
            return Slot.Take(System.Array.IndexOf(Slot, (byte)0xFD) + 1).ToArray();
        }
    }
}
