/*
 * Checks Translator's mapping between bytes and editor text in both directions. ReadText and
 * WriteText cover single characters, WriteSpecial covers bracketed tag names, and ReadFunction,
 * WriteFunction and FunctionLength cover multi-byte functions. The Read helper skips the leading
 * byte before ReadFunction and asserts that the whole array was consumed. The Write helper strips
 * the brackets, splits on spaces and asserts that FunctionLength predicts the bytes written.
 * Unknown input maps to FF for characters and tag names, and to no bytes for function names.
 */
using System.IO;
using System.Linq;
using Xunit;

namespace Kirigami_64
{
    public class TranslatorTests
    {
        private static string Read(byte[] Function, bool IgnoreFunctions)
        {
            using (BinaryReader Reader = new BinaryReader(new MemoryStream(Function)))
            {
                // Every function array starts with FF; ReadFunction is called after that byte has
                // been consumed.
                Reader.ReadByte();
                string Tag = Translator.ReadFunction(Reader, IgnoreFunctions);
                // ReadFunction must consume exactly the argument bytes its function code takes,
                // even when IgnoreFunctions hides the tag.
                Assert.Equal(Function.Length, Reader.BaseStream.Position);
                return Tag;
            }
        }

        private static byte[] Write(string Tag)
        {
            string[] Split = Tag.Trim('[', ']').Split(' ');
            MemoryStream Stream = new MemoryStream();
            Translator.WriteFunction(new BinaryWriter(Stream), Split);
            // FunctionLength must match the bytes WriteFunction writes, including zero for an
            // unknown name.
            Assert.Equal(Stream.Length, Translator.FunctionLength(Split));
            return Stream.ToArray();
        }

        [Fact]
        public void Characters_ReadAndWriteBackByteForByte()
        {
            // Bytes 00–95, A2–A5 and F7 each read as one character that writes back to the same
            // byte; 3B and 3D are skipped because they read as tags.
            foreach (byte Value in Enumerable.Range(0x00, 0x96).Concat(Enumerable.Range(0xA2, 4)).Concat(new[] { 0xF7 }).Select(v => (byte)v).Where(v => v != 0x3B && v != 0x3D))
            {
                string Text = Translator.ReadText(Value);
                Assert.Equal(1, Text.Length);
                Assert.Equal(Value, Translator.WriteText(Text[0]));
            }
            Assert.Equal("A", Translator.ReadText(0x21));
            Assert.Equal("é", Translator.ReadText(0x7D));
            Assert.Equal("“", Translator.ReadText(0xA2));
            Assert.Equal(" ", Translator.ReadText(0xF7));
            Assert.Equal("\r\n", Translator.ReadText(0xF0));
            // '\n' alone writes F0, while '\r' gets FF, the same value as an unmapped character.
            Assert.Equal(0xF0, Translator.WriteText('\n'));
            Assert.Equal(0xFF, Translator.WriteText('\r'));
            Assert.Equal(0xFF, Translator.WriteText('中'));
        }

        [Fact]
        public void Tags_ReadAndWriteBackByteForByte()
        {
            string[] Buttons = { "O", "X", "A", "B", "L", "R", "Z", "C-UP", "C-DN", "C-LT", "C-RT", "START" };
            // Button tags occupy 96 to A1 in the order of this array.
            for (int i = 0; i < Buttons.Length; i++)
            {
                Assert.Equal("[" + Buttons[i] + "]", Translator.ReadText((byte)(0x96 + i)));
                Assert.Equal(0x96 + i, Translator.WriteSpecial(Buttons[i]));
            }
            foreach (byte Value in new byte[] { 0x3B, 0x3D, 0xA6, 0xEF, 0xF1, 0xF3, 0xF8, 0xFB, 0xFE })
            {
                string Tag = Translator.ReadText(Value);
                Assert.Equal(Value, Translator.WriteSpecial(Tag.Trim('[', ']')));
            }
            // Bytes without a name read as their hex value in brackets.
            Assert.Equal("[3B]", Translator.ReadText(0x3B));
            Assert.Equal("[F8]", Translator.ReadText(0xF8));
            Assert.Equal("[page_end]", Translator.ReadText(0xF1));
            Assert.Equal("[page_start]", Translator.ReadText(0xFB));
            // A function name is not a special tag, so WriteSpecial returns FF.
            Assert.Equal(0xFF, Translator.WriteSpecial("color 5"));
        }

        [Fact]
        public void Functions_ReadAndWriteBackByteForByte()
        {
            // Argument counts depend on the code. 03 takes none and 05 one. 0F takes two values
            // shown after their names. 17 reads two bytes as one big-endian value, 01 2C = 300. 26
            // takes two values after 03 but one after 04. Unnamed codes read as "function" plus
            // the decimal code, so 2D gives 45.
            var Shapes = new[]
            {
                new { Bytes = new byte[] { 0xFF, 0x03 }, Tag = "[reset_graphics]" },
                new { Bytes = new byte[] { 0xFF, 0x05, 0x07 }, Tag = "[color 7]" },
                new { Bytes = new byte[] { 0xFF, 0x0F, 0x02, 0x01 }, Tag = "[print_speed 2 print_characters 1]" },
                new { Bytes = new byte[] { 0xFF, 0x16, 0x01, 0x02, 0x03 }, Tag = "[anim_sprite 1 2 3]" },
                new { Bytes = new byte[] { 0xFF, 0x17, 0x01, 0x2C }, Tag = "[icon 300]" },
                new { Bytes = new byte[] { 0xFF, 0x26, 0x03, 0x09 }, Tag = "[start_effect 3 9]" },
                new { Bytes = new byte[] { 0xFF, 0x26, 0x04 }, Tag = "[start_effect 4]" },
                new { Bytes = new byte[] { 0xFF, 0x2D }, Tag = "[function 45]" },
                new { Bytes = new byte[] { 0xFF, 0x40 }, Tag = "[function 64]" },
            };
            foreach (var Shape in Shapes)
            {
                Assert.Equal(Shape.Tag, Read(Shape.Bytes, false));
                // Ignoring functions yields an empty string, but the bytes are still consumed.
                Assert.Equal("", Read(Shape.Bytes, true));
                Assert.Equal(Shape.Bytes, Write(Shape.Tag));
            }
            // The timer is written with its own F2 lead byte instead of FF.
            Assert.Equal(new byte[] { 0xF2, 0x05 }, Write("[timer 5]"));
        }

        [Fact]
        public void Functions_WriteNothingForAnUnknownNameAndZeroForMissingValues()
        {
            Assert.Empty(Write("[no_such_function 4]"));
            // Names alternate with values, and the seventh value is missing, so it is written as
            // 0.
            Assert.Equal(new byte[] { 0xFF, 0x18, 1, 2, 3, 4, 5, 6, 0 }, Write("[graphic_value 1 graphic_unknown 2 graphic_horizontal 3 graphic_vertical 4 graphic_background 5 graphic_transparency 6]"));
        }
    }
}
