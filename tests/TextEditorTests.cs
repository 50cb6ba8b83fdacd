/*
 * Checks the Text Editor tab against an image that RomImage builds and saves. A test changes
 * Image.Categories before Open writes the file and loads it into a form. After saving from the
 * form, the test reads the bytes back through Image.ReadString. Node labels keep button tags such
 * as [A] but drop function tags such as [color 7], while TextDisplay shows every tag. Saving
 * writes over the string's existing room: text that does not fit is cut, a function that would be
 * cut in half is left out, and neighbouring strings keep their bytes. Search moves forward from
 * the selected node and wraps past the last category.
 */
using System.Windows.Forms;
using Xunit;

namespace Kirigami_64
{
    public class TextEditorTests
    {
        /// <summary>
        /// xUnit makes a new class instance for each test, so every test starts from an unchanged
        /// image.
        /// </summary>
        private readonly RomImage Image = new RomImage();

        /// <summary>
        /// Call this only after changing Image, because the form reads the file saved at this
        /// moment.
        /// </summary>
        private Main Open()
        {
            return Harness.Load(Image.Save(), 1);
        }

        /// <summary>
        /// Category is the top-level node index, and Index is the string under it.
        /// </summary>
        private static TreeNode Node(Main form, int Category, int Index)
        {
            return Harness.Get<TreeView>(form, "TextTree").Nodes[Category].Nodes[Index];
        }

        private static void Select(Main form, int Category, int Index)
        {
            // Selecting a node is what fills TextDisplay, the offset label and the speech fields
            // checked below.
            Harness.Get<TreeView>(form, "TextTree").SelectedNode = Node(form, Category, Index);
        }

        private static void Save(Main form, string Text)
        {
            // The text is set before the click, because SaveText saves whatever TextDisplay holds
            // at that moment.
            Harness.Get<TextBox>(form, "TextDisplay").Text = Text;
            Harness.Get<Button>(form, "SaveText").PerformClick();
        }

        private static TreeNode Search(Main form, string Words)
        {
            Harness.Get<TextBox>(form, "SearchString").Text = Words;
            // A successful search raises no message, and it leaves the match selected.
            Assert.Empty(Harness.Run(() => Harness.Get<Button>(form, "SearchButton").PerformClick()));
            return Harness.Get<TreeView>(form, "TextTree").SelectedNode;
        }

        [Fact]
        public void OpenRom_FillsTheTreeWithNamedCategoriesAndPlainLabels()
        {
            // FF 05 07 is the color function and F2 03 the timer, as the expected display text
            // below shows.
            Image.Categories[2][0] = RomImage.Text("Pl", new byte[] { 0xFF, 0x05, 0x07 }, "ain", new byte[] { 0xF2, 0x03 });
            using (Main form = Open())
            {
                TreeView Tree = Harness.Get<TreeView>(form, "TextTree");
                Assert.Equal(47, Tree.Nodes.Count);
                Assert.Equal("Intro Dialogue", Tree.Nodes[0].Text);
                Assert.Equal("Monster Names", Tree.Nodes[41].Text);
                Assert.Equal("Unknown", Tree.Nodes[46].Text);
                Assert.Equal(new[] { 3, 1, 1 }, new[] { Tree.Nodes[0].Nodes.Count, Tree.Nodes[1].Nodes.Count, Tree.Nodes[46].Nodes.Count });
                Assert.Equal("Hello world", Node(form, 0, 0).Text);
                // The label keeps only "Pl" and "ain", dropping both function tags.
                Assert.Equal("Plain", Node(form, 2, 0).Text);
            }
        }

        [Fact]
        public void SelectString_ShowsTextWithTagsOffsetAndSpeechType()
        {
            Image.Categories[2][0] = RomImage.Text("Pl", new byte[] { 0xFF, 0x05, 0x07 }, "ain", new byte[] { 0xF2, 0x03 });
            // FC 05 opens a string of speech type 5; the four bytes that follow show in
            // SpeechSpecial as 12345678.
            Image.Categories[3][0] = RomImage.Text(new byte[] { 0xFC, 0x05, 0x12, 0x34, 0x56, 0x78 }, "Sign");
            using (Main form = Open())
            {
                Select(form, 2, 0);
                Assert.Equal("Pl[color 7]ain[timer 3]", Harness.Get<TextBox>(form, "TextDisplay").Text);
                // The offset shows as 0x followed by uppercase hex with no padding.
                Assert.Equal("0x" + Image.Offsets[2][0].ToString("X"), Harness.Get<Label>(form, "TextROMOffset").Text);
                Assert.True(Harness.Get<Panel>(form, "TextPanel").Visible);

                Select(form, 0, 0);
                // Speech type 1 carries no extra bytes, so SpeechSpecial is disabled.
                Assert.Equal(1, Harness.Get<NumericUpDown>(form, "SpeechType").Value);
                Assert.False(Harness.Get<TextBox>(form, "SpeechSpecial").Enabled);

                Select(form, 3, 0);
                Assert.Equal("Sign", Harness.Get<TextBox>(form, "TextDisplay").Text);
                Assert.Equal(5, Harness.Get<NumericUpDown>(form, "SpeechType").Value);
                Assert.Equal("12345678", Harness.Get<TextBox>(form, "SpeechSpecial").Text);
            }
        }

        [Fact]
        public void SaveString_WritesInPlaceAndReloads()
        {
            using (Main form = Open())
            {
                Select(form, 0, 0);
                // Traced: the header FC 01 for speech type 1, "Hi", \r\n as F0, "yo", [A] as 98,
                // and [color 2] as FF 05 02.
                Save(form, "Hi\r\nyo[A][color 2]");
                Assert.Equal(RomImage.Text(new byte[] { 0xFC, 0x01 }, "Hi", new byte[] { 0xF0 }, "yo", new byte[] { 0x98, 0xFF, 0x05, 0x02 }), Image.ReadString(0, 0));
                // The label drops [color 2] but keeps the [A] button tag.
                Assert.Equal("Hi\r\nyo[A]", Node(form, 0, 0).Text);
                Assert.Equal("Hi\r\nyo[A][color 2]", Harness.Get<TextBox>(form, "TextDisplay").Text);
                // The next string must be untouched.
                Assert.Equal(RomImage.Text("Middle string"), Image.ReadString(0, 1));

                // Type 5 adds four bytes to the header, written here as zeros.
                Harness.Get<NumericUpDown>(form, "SpeechType").Value = 5;
                Save(form, "Hi");
                Assert.Equal(RomImage.Text(new byte[] { 0xFC, 0x05, 0, 0, 0, 0 }, "Hi"), Image.ReadString(0, 0));
            }
        }

        [Fact]
        public void SaveString_CutsLongTextAndWritesNoHalfFunction()
        {
            using (Main form = Open())
            {
                Select(form, 0, 1);
                // "Middle string" has 13 characters, so only the first 13 letters fit in its room.
                Save(form, "ABCDEFGHIJKLMNOPQRSTUVWXYZ");
                Assert.Equal(RomImage.Text("ABCDEFGHIJKLM"), Image.ReadString(0, 1));
                // After twelve letters, the three-byte color function would not fit whole, so it
                // is dropped rather than cut.
                Save(form, "ABCDEFGHIJKL[color 5]");
                Assert.Equal(RomImage.Text("ABCDEFGHIJKL"), Image.ReadString(0, 1));
                // The string after the edited one must keep its bytes.
                Assert.Equal(RomImage.Text("Last of intro"), Image.ReadString(0, 2));
            }
        }

        [Fact]
        public void SaveString_WritesTheLastStringOfACategory()
        {
            using (Main form = Open())
            {
                // This string has no following string in its category to bound it.
                Select(form, 0, 2);
                Save(form, "Changed");
                Assert.Equal(RomImage.Text("Changed"), Image.ReadString(0, 2));
                Assert.Equal("Changed", Node(form, 0, 2).Text);
            }
        }

        [Fact]
        public void Search_FindsTheNextMatchAndWrapsPastTheLastCategory()
        {
            using (Main form = Open())
            {
                Select(form, 0, 0);
                // "note 12" is first found in category 12, past the selected node.
                Assert.Same(Node(form, 12, 0), Search(form, "note 12"));
                Select(form, 41, 1);
                // From category 41, the search wraps to category 0 and matches "Hello world", so
                // case is ignored.
                Assert.Same(Node(form, 0, 0), Search(form, "HELLO"));
                Assert.Equal(new[] { "String not found!" }, Harness.Run(() => { Harness.Get<TextBox>(form, "SearchString").Text = "nowhere"; Harness.Get<Button>(form, "SearchButton").PerformClick(); }));
            }
        }

        [Fact]
        public void Search_GoesOnFromTheLastStringOfACategory()
        {
            using (Main form = Open())
            {
                Select(form, 0, 2);
                // From the last string of category 0, the search goes on into the later
                // categories.
                Assert.Same(Node(form, 5, 0), Search(form, "note 5"));
            }
        }
    }
}
