/*
 * Checks the formation tab against the synthetic image. The tab lists an area's formations, their
 * units and their monsters, shows the ROM and RAM offsets and fields of the selected node, and
 * writes edits back to the file. Offsets follow RomImage: area 0 starts at ROM 0x100000 and RAM
 * 0x80200000, so a RAM address maps to Area plus its distance from 0x80200000. The tests also
 * cover the unit-count limits, filtering of the hex boxes and the help labels.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Kirigami_64
{
    public class MonsterDataTests
    {
        private readonly RomImage Image = new RomImage();
        private readonly int Area = RomImage.AreaStart(0);

        private Main Open()
        {
            return Harness.Load(Image.Save(), 2);
        }

        private static TreeView Tree(Main form)
        {
            return Harness.Get<TreeView>(form, "FormationTree");
        }

        private static string[] Labels(TreeNodeCollection Nodes)
        {
            return Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray();
        }

        private static string Text(Main form, string Name)
        {
            return Harness.Get<Control>(form, Name).Text;
        }

        private static void Click(Main form, string Button)
        {
            // Click fails the test if any message box opens. A refused click must therefore stay
            // silent, as the limit test relies on.
            Assert.Empty(Harness.Run(() => Harness.Get<Button>(form, Button).PerformClick()));
        }

        [Fact]
        public void ChooseArea_ListsFormationsUnitsAndMonstersOnce()
        {
            using (Main form = Open())
            {
                // Before an area is chosen, the list holds area 0's monsters, whose names are
                // indexes 0 and 1 of category 41.
                Assert.Equal(new[] { "Red Blob", "Blue Blob" }, Harness.Get<ComboBox>(form, "MonsterList").Items.Cast<string>());
                Harness.Get<ComboBox>(form, "FormationArea").SelectedIndex = 1;
                Assert.Equal(new[] { "Formation 1 [2]", "Formation 2 [1]" }, Labels(Tree(form).Nodes));
                Assert.Equal(new[] { "Blue Blob", "Green Blob" }, Labels(Tree(form).Nodes[0].Nodes));
                // Area 1's monsters are named 1 and 2. Formation 2's single unit points to the
                // monster at RAM 0x80200000, which here is Blue Blob.
                Assert.Equal(new[] { "Blue Blob" }, Labels(Tree(form).Nodes[1].Nodes));
                // Blue Blob sits in both formations, yet the monster list holds it only once.
                Assert.Equal(new[] { "Blue Blob", "Green Blob" }, Harness.Get<ComboBox>(form, "MonsterList").Items.Cast<string>());

                Click(form, "FormationExpand");
                Assert.True(Tree(form).Nodes.Cast<TreeNode>().All(n => n.IsExpanded));
                Click(form, "FormationCollapse");
                Assert.True(Tree(form).Nodes.Cast<TreeNode>().All(n => !n.IsExpanded));
            }
        }

        [Fact]
        public void Formation_ShowsItsOffsetsAndSavesItsUnitTable()
        {
            using (Main form = Open())
            {
                Tree(form).SelectedNode = Tree(form).Nodes[1];
                Assert.Equal("0x" + (Area + 0x314).ToString("X"), Text(form, "FormationROMOffset"));
                Assert.Equal("0x80200314", Text(form, "FormationRAMOffset"));
                // Formation 2's unit table is at 0x80200000 + 0x300 - 28 = 0x802002E4, shown
                // without a prefix.
                Assert.Equal("802002E4", Text(form, "FormationIndex"));

                Harness.Get<TextBox>(form, "FormationIndex").Text = "8020011C";
                Click(form, "SaveFormation");
                // The unit table address is stored big-endian at record +8. After saving, the tree
                // reads the new table at +0x11C, whose monster at +0x40 is Blue Blob in area 0.
                // The old table's monster was Red Blob.
                Assert.Equal(new byte[] { 0x80, 0x20, 0x01, 0x1C }, Image.Read(Area + 0x314 + 8, 4));
                Assert.Equal(new[] { "Blue Blob" }, Labels(Tree(form).Nodes[1].Nodes));
            }
        }

        [Fact]
        public void Unit_ShowsItsMonsterPositionAndPriorityAndSaves()
        {
            using (Main form = Open())
            {
                Tree(form).SelectedNode = Tree(form).Nodes[0].Nodes[1];
                Assert.Equal("0x" + (Area + 0x11C).ToString("X"), Text(form, "UnitROMOffset"));
                Assert.Equal("0x8020011C", Text(form, "UnitRAMOffset"));
                Assert.Equal("Blue Blob", Harness.Get<ComboBox>(form, "MonsterList").SelectedItem);
                // Unit 1 of formation 1 is at +0x100 + 28 = +0x11C. Its position 0x22 and priority
                // 9 appear in hex.
                Assert.Equal(new[] { "22", "9" }, new[] { Text(form, "UnitPosition"), Text(form, "UnitPriority") });

                Harness.Get<ComboBox>(form, "MonsterList").SelectedIndex = 0;
                Harness.Get<TextBox>(form, "UnitPosition").Text = "55";
                Harness.Get<TextBox>(form, "UnitPriority").Text = "3";
                Click(form, "SaveUnit");
                // A unit record is a monster address, a position and a priority, each 32-bit
                // big-endian. "55" is read as hex 0x55.
                Assert.Equal(new byte[] { 0x80, 0x20, 0x00, 0x00, 0, 0, 0, 0x55, 0, 0, 0, 3 }, Image.Read(Area + 0x11C, 12));
                Assert.Equal("Red Blob", Tree(form).Nodes[0].Nodes[1].Text);
                // The node is relabelled in place, so the selection stays on the same node.
                Assert.Same(Tree(form).Nodes[0].Nodes[1], Tree(form).SelectedNode);
            }
        }

        [Fact]
        public void Monster_ShowsItsStatsAndSavesThem()
        {
            using (Main form = Open())
            {
                Tree(form).SelectedNode = Tree(form).Nodes[0].Nodes[0];
                Assert.Equal("0x" + Area.ToString("X"), Text(form, "MonsterROMOffset"));
                Assert.Equal("0x80200000", Text(form, "MonsterRAMOffset"));
                // The flags byte 0x0B sets Flying and BlockingJump; bit 0x01 has no box.
                Assert.Equal(new[] { true, true, false, false }, new[] { "MonsterFlying", "MonsterBlockingJump", "MonsterNonHostile", "MonsterHuff" }.Select(n => Harness.Get<CheckBox>(form, n).Checked));
                // HP is the signed byte 0xC8, so 200 - 256 = -56. The sprite mode byte 0xFE gives
                // -2.
                Assert.Equal(new decimal[] { 0, 5, -56, -2, 2, 3 }, new[] { "MonsterSFX", "MonsterEXP", "MonsterHP", "MonsterSpriteMode", "MonsterShadow", "MonsterCamera" }.Select(n => Harness.Get<NumericUpDown>(form, n).Value));
                // The five addresses start at +0xC and are 0x100 apart. The status position
                // 0x00100020 is shown without leading zeros.
                Assert.Equal(new[] { "80300000", "80300100", "80300200", "80300300", "80300400", "100020" }, new[] { "MonsterSpriteSet", "MonsterMove", "MonsterStatusEffect", "MonsterRun", "MonsterAway", "MonsterStatusPosition" }.Select(n => Text(form, n)));

                Harness.Get<CheckBox>(form, "MonsterFlying").Checked = false;
                Harness.Get<CheckBox>(form, "MonsterHuff").Checked = true;
                Harness.Get<NumericUpDown>(form, "MonsterEXP").Value = 9;
                Harness.Get<NumericUpDown>(form, "MonsterHP").Value = -1;
                Harness.Get<TextBox>(form, "MonsterAway").Text = "1234";
                Click(form, "SaveMonster");
                byte[] Monster = Image.Read(Area, 0x28);
                // Bytes +2 to +7: the flags 0x0B lose Flying (0x02) and gain Huff (0x80), giving
                // 0x89. EXP is 9, and HP -1 is stored as 0xFF.
                Assert.Equal(new byte[] { 0x89, 0, 0, 0, 9, 0xFF }, Monster.Skip(2).Take(6));
                // The address at +0x1C is the one typed into MonsterAway, read as hex 0x1234.
                Assert.Equal(new byte[] { 0, 0, 0x12, 0x34 }, Monster.Skip(0x1C).Take(4));
                Assert.True(Harness.Get<CheckBox>(form, "MonsterHuff").Checked);
                // Saving leaves the edited controls as they were.
                Assert.Equal(-1, Harness.Get<NumericUpDown>(form, "MonsterHP").Value);
            }
        }

        [Fact]
        public void AddAndRemoveUnit_ChangeTheCount()
        {
            using (Main form = Open())
            {
                Tree(form).SelectedNode = Tree(form).Nodes[0];
                Click(form, "AddUnit");
                // The count at +0x300+4 rises from 2 to 3. The new third unit is the spare at
                // +0x100 + 56, whose monster at +0x40 is Blue Blob.
                Assert.Equal(new byte[] { 0, 0, 0, 3 }, Image.Read(Area + 0x300 + 4, 4));
                Assert.Equal(new[] { "Red Blob", "Blue Blob", "Blue Blob" }, Labels(Tree(form).Nodes[0].Nodes));
                Click(form, "RemoveUnit");
                Assert.Equal("Formation 1 [2]", Tree(form).Nodes[0].Text);
                Assert.Equal(new byte[] { 0, 0, 0, 2 }, Image.Read(Area + 0x300 + 4, 4));
            }
        }

        [Fact]
        public void AddAndRemoveUnit_RefuseAtTheirLimits()
        {
            using (Main form = Open())
            {
                Tree(form).SelectedNode = Tree(form).Nodes[1];
                // Formation 2 has one unit, so removing is refused. Adding is refused too, because
                // a second unit would start at +0x300, where the formation records begin.
                Click(form, "RemoveUnit");
                Click(form, "AddUnit");
                Assert.Equal(new byte[] { 0, 0, 0, 1 }, Image.Read(Area + 0x314 + 4, 4));
                Assert.Equal("Formation 2 [1]", Tree(form).Nodes[1].Text);
            }
        }

        [Fact]
        public void HexBoxesDropOtherCharactersAndHelpLabelsShowTips()
        {
            using (Main form = Open())
            {
                Tree(form).SelectedNode = Tree(form).Nodes[0].Nodes[0];
                Harness.Get<TextBox>(form, "UnitPosition").Text = "1AG";
                // Typing "1AG" keeps only the hex digits "1A".
                Assert.Equal("1A", Text(form, "UnitPosition"));
                // Clicking a help label opens a message box holding its tip; Run returns that
                // text.
                Assert.Equal(new[] { "Initial/Maximum health of the monster." }, Harness.Run(() => Harness.Click(Harness.Get<Label>(form, "label5"))));
            }
        }
    }
}
