/*
 * Drives the text editor's function menu and button-tag buttons from start to finish. Each test
 * loads the synthetic image, adds tags to an emptied string through the real controls, saves, and
 * reads the string's bytes back from the file. Harness.Run types the numbers that InputForm asks
 * for, in the order they are given.
 */
using System.Windows.Forms;
using Xunit;

namespace Kirigami_64
{
    public class FunctionMenuTests
    {
        private readonly RomImage Image = new RomImage();

        /// <summary>
        /// Loads the image and selects the second string of category 0, with an empty text box
        /// </summary>
        private Main Open()
        {
            // The tab holding TextTree shows the strings by category; the second string of
            // category 0 is the one that ReadString(0, 1) reads back after saving.
            Main form = Harness.Load(Image.Save(), 1);
            TreeView Tree = Harness.Get<TreeView>(form, "TextTree");
            Tree.SelectedNode = Tree.Nodes[0].Nodes[1];
            Harness.Get<TextBox>(form, "TextDisplay").Text = "";
            return form;
        }

        private static string Choose(Main form, int Item, params object[] Inputs)
        {
            ComboBox Menu = Harness.Get<ComboBox>(form, "FunctionCombo");
            // Each input answers the next InputForm in turn. The empty list means no message box
            // opened, and the menu must fall back to no selection after adding a tag.
            Assert.Empty(Harness.Run(() => Menu.SelectedIndex = Item, Inputs));
            Assert.Equal(-1, Menu.SelectedIndex);
            return Harness.Get<TextBox>(form, "TextDisplay").Text;
        }

        private static void Save(Main form)
        {
            Harness.Get<Button>(form, "SaveText").PerformClick();
        }

        [Fact]
        public void MenuItemsWithValues_AskThroughTheDialogAndSave()
        {
            using (Main form = Open())
            {
                Assert.Equal("[auto_scroll 3]", Choose(form, 0, 3));
                Assert.Equal("[auto_scroll 3][print_speed 2 print_characters 1]", Choose(form, 2, 2, 1));
                Save(form);
                // auto_scroll is sub-code 0x0C with one value, so it becomes FF 0C 03. print_speed
                // is 0x0F with two values, so it becomes FF 0F 02 01. The string then ends with
                // 0xFD.
                Assert.Equal(new byte[] { 0xFF, 0x0C, 0x03, 0xFF, 0x0F, 0x02, 0x01, 0xFD }, Image.ReadString(0, 1));
            }
        }

        [Fact]
        public void PaddingLeft_TakesASixteenBitValue()
        {
            using (Main form = Open())
            {
                Assert.Equal("[padding_left 300]", Choose(form, 19, 300));
                Save(form);
                // padding_left values are 16-bit: 300 is 0x012C, written high byte first.
                Assert.Equal(new byte[] { 0xFF, 0x10, 0x01, 0x2C, 0xFD }, Image.ReadString(0, 1));
            }
        }

        [Fact]
        public void MenuItemWithoutValue_AppendsItsTagWithoutDialog()
        {
            using (Main form = Open())
            {
                Assert.Equal("[page_end]", Choose(form, 23));
                Save(form);
                Assert.Equal(new byte[] { 0xF1, 0xFD }, Image.ReadString(0, 1));
            }
        }

        [Fact]
        public void ButtonTags_AppendTheirTagsAndSave()
        {
            using (Main form = Open())
            {
                for (int i = 1; i <= 12; i++)
                {
                    Harness.Get<Button>(form, "SpecialCharacter" + i).PerformClick();
                }
                Assert.Equal("[O][X][A][B][L][R][Z][C-UP][C-DN][C-LT][C-RT][START]", Harness.Get<TextBox>(form, "TextDisplay").Text);
                Save(form);
                // Each button adds the tag of one byte, 0x96 through 0xA1, in the order of the
                // Buttons table.
                Assert.Equal(new byte[] { 0x96, 0x97, 0x98, 0x99, 0x9A, 0x9B, 0x9C, 0x9D, 0x9E, 0x9F, 0xA0, 0xA1, 0xFD }, Image.ReadString(0, 1));
            }
        }
    }
}
