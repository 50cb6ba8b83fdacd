#region Using Directives

using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

#endregion

namespace Kirigami_64
{
    /// <summary>
    /// Converts between the bytes of a message string and the text shown in the Text Editor
    /// </summary>
    public static class Translator
    {
        #region Tables

        /// <summary>
        /// Characters of bytes 0x00 to 0x95, by byte value. The '[' and ']' glyphs (0x3B and
        /// 0x3D) are shown as hex tags instead, since '[' opens a tag in the editor.
        /// </summary>
        private const string Characters = "♪!\"#$%&'()*+,-./0123456789:;<=>?@ABCDEFGHIJKLMNOPQRSTUVWXYZ[¥]^_`abcdefghijklmnopqrstuvwxyz{|}~°ÀÁÂÄÇÈÉÊËÌÍÎÏÑÒÓÔÖÙÚÛÜßàáâäçèéêëìíîïñòóôöùúûü¡¿ª♥★↑↓←→";

        /// <summary>
        /// Quotation marks of bytes 0xA2 to 0xA5
        /// </summary>
        private const string Quotes = "“”‘’";

        /// <summary>
        /// Button tags of bytes 0x96 to 0xA1
        /// </summary>
        private static readonly string[] Buttons = { "O", "X", "A", "B", "L", "R", "Z", "C-UP", "C-DN", "C-LT", "C-RT", "START" };

        /// <summary>
        /// Function names by sub-code. A function of several named values lists one name per value;
        /// a sub-code with no name is shown as [function N].
        /// </summary>
        private static readonly string[] Functions =
        {
            "font", "variant", "frame_palette", "reset_graphics", "cancel_text", "color", "no_hide", "input_off",
            "input_on", "display_all", "delay_on", "font_kerning", "auto_scroll", "font_height font_width", "reset_font", "print_speed print_characters",
            "padding_left", "padding_top", "padding_tab", "move_down", "move_up", "display_graphic", "anim_sprite", "icon",
            "graphic_value graphic_unknown graphic_horizontal graphic_vertical graphic_background graphic_transparency graphic_fade", "hide_graphic", "anim_delay", "anim_loop", "anim_done", "set_cursor", "answer_id", "selection_total",
            "selection_default", "selection_id", "save_position", "restore_position", "remember_color", "restore_color", "start_effect", "cancel_effect",
            "argument", "padding_middle", "set_rewind", "goombario", "custom_voice", null, "speech_volume", "speech_sound"
        };

        /// <summary>
        /// Number of values that follow each sub-code. The values of padding_left and icon are
        /// 16-bit, every other value is one byte.
        /// </summary>
        private static readonly int[] Arguments =
        {
            1, 1, 0, 0, 0, 1, 0, 0, 0, 0, 0, 1, 1, 2, 0, 2,
            1, 1, 1, 1, 1, 1, 3, 1, 7, 1, 3, 2, 1, 4, 1, 1,
            1, 1, 0, 0, 0, 0, 1, 1, 1, 1, 1, 0, 8, 0, 1, 1
        };

        #endregion

        #region Text

        /// <summary>
        /// Reads the text of a single byte
        /// </summary>
        /// <param name="Value">Byte of the string</param>
        /// <returns>Character or tag</returns>
        public static string ReadText(byte Value)
        {
            if (Value < Characters.Length && Value != 0x3B && Value != 0x3D)
            {
                return Characters[Value].ToString();
            }
            if (Value >= 0x96 && Value <= 0xA1)
            {
                return "[" + Buttons[Value - 0x96] + "]";
            }
            if (Value >= 0xA2 && Value <= 0xA5)
            {
                return Quotes[Value - 0xA2].ToString();
            }
            switch (Value)
            {
                case 0xF0: return "\r\n";
                case 0xF1: return "[page_end]";
                case 0xF7: return " ";
                case 0xFB: return "[page_start]";
            }

            /* Bytes without a name keep their value as a hex tag */
            return "[" + Value.ToString("X2") + "]";
        }

        /// <summary>
        /// Writes the byte of a single character
        /// </summary>
        /// <param name="Character">Character of the text</param>
        /// <returns>Byte value, or 0xFF where none fits</returns>
        public static byte WriteText(char Character)
        {
            if (Character == '\n')
            {
                return 0xF0;
            }
            if (Character == ' ')
            {
                return 0xF7;
            }
            int Index = Characters.IndexOf(Character);
            if (Index >= 0)
            {
                return (byte)Index;
            }
            Index = Quotes.IndexOf(Character);
            return Index >= 0 ? (byte)(0xA2 + Index) : (byte)0xFF;
        }

        /// <summary>
        /// Writes the byte of a single byte tag
        /// </summary>
        /// <param name="Tag">Content of the bracket tag</param>
        /// <returns>Byte value, or 0xFF where the tag is a function</returns>
        public static byte WriteSpecial(string Tag)
        {
            byte Value;
            int Index = Array.IndexOf(Buttons, Tag);
            if (Index >= 0)
            {
                return (byte)(0x96 + Index);
            }
            if (Tag == "page_end")
            {
                return 0xF1;
            }
            if (Tag == "page_start")
            {
                return 0xFB;
            }
            if (Tag.Length == 2 && byte.TryParse(Tag, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out Value))
            {
                return Value;
            }
            return 0xFF;
        }

        #endregion

        #region Functions

        /// <summary>
        /// Reads the function that follows an 0xFF byte
        /// </summary>
        /// <param name="Reader">Reader placed on the sub-code</param>
        /// <param name="IgnoreFunctions">Read the function without returning its tag</param>
        /// <returns>Function tag</returns>
        public static string ReadFunction(BinaryReader Reader, bool IgnoreFunctions)
        {
            byte Code = Reader.ReadByte();
            string[] Names = (Code < Functions.Length && Functions[Code] != null ? Functions[Code] : "function").Split(' ');
            string Tag = "[" + Names[0] + (Names[0] == "function" ? " " + Code : "");

            /* Read each value, and name it where the function names its values */
            int Count = ArgumentCount(Code, -1);
            for (int i = 0; i < Count; i++)
            {
                int Value = Wide(Code) ? Reader.ReadByte() << 8 | Reader.ReadByte() : Reader.ReadByte();
                if (i == 0)
                {
                    Count = ArgumentCount(Code, Value);
                }
                Tag += (i > 0 && i < Names.Length ? " " + Names[i] : "") + " " + Value;
            }
            return IgnoreFunctions ? "" : Tag + "]";
        }

        /// <summary>
        /// Counts the bytes that WriteFunction writes for a tag
        /// </summary>
        /// <param name="Tag">Tag split on spaces</param>
        /// <returns>Byte count</returns>
        public static int FunctionLength(string[] Tag)
        {
            return EncodeFunction(Tag).Length;
        }

        /// <summary>
        /// Writes a function tag
        /// </summary>
        /// <param name="Writer">Writer placed where the function goes</param>
        /// <param name="Tag">Tag split on spaces</param>
        public static void WriteFunction(BinaryWriter Writer, string[] Tag)
        {
            Writer.Write(EncodeFunction(Tag));
        }

        /// <summary>
        /// Number of values of a sub-code; start_effect takes one more for effects 3, 5 and 7
        /// </summary>
        /// <param name="Code">Function sub-code</param>
        /// <param name="First">First value, or -1 before it is known</param>
        private static int ArgumentCount(int Code, int First)
        {
            if (Code >= Arguments.Length)
            {
                return 0;
            }
            return Arguments[Code] + (Code == 0x26 && (First == 3 || First == 5 || First == 7) ? 1 : 0);
        }

        /// <summary>
        /// Whether the values of a sub-code are 16-bit, as those of padding_left and icon are
        /// </summary>
        /// <param name="Code">Function sub-code</param>
        private static bool Wide(int Code)
        {
            return Code == 0x10 || Code == 0x17;
        }

        /// <summary>
        /// Encodes a tag: its first word names the function, and the numbers after it are its values
        /// </summary>
        /// <param name="Tag">Tag split on spaces</param>
        /// <returns>Bytes of the function, none where the name is in no table</returns>
        private static byte[] EncodeFunction(string[] Tag)
        {
            List<int> Values = new List<int>();
            int Value;
            for (int i = 1; i < Tag.Length; i++)
            {
                if (int.TryParse(Tag[i], out Value))
                {
                    Values.Add(Value);
                }
            }

            /* The timer is a byte of its own */
            if (Tag[0] == "timer")
            {
                return new byte[] { 0xF2, (byte)(Values.Count > 0 ? Values[0] : 0) };
            }

            int Code = Array.FindIndex(Functions, Names => Names != null && Names.Split(' ')[0] == Tag[0]);
            if (Tag[0] == "function" && Values.Count > 0)
            {
                Code = Values[0];
                Values.RemoveAt(0);
            }
            if (Code < 0)
            {
                return new byte[0];
            }

            /* Missing values are written as zero */
            List<byte> Bytes = new List<byte> { 0xFF, (byte)Code };
            int Count = ArgumentCount(Code, Values.Count > 0 ? Values[0] : 0);
            for (int i = 0; i < Count; i++)
            {
                Value = i < Values.Count ? Values[i] : 0;
                if (Wide(Code))
                {
                    Bytes.Add((byte)(Value >> 8));
                }
                Bytes.Add((byte)Value);
            }
            return Bytes.ToArray();
        }

        #endregion
    }
}
