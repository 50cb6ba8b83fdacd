/*
 * Drives the main form through Harness to check how it starts up. The tests cover the tab captions
 * and title, the guard that sends the editor tabs back to tab 0 until an image is loaded, and
 * opening an image from disk. Each test builds its own form in a using block, so the form is
 * disposed before the next test. The open test seeds Data/Directory/romfile.txt next to the
 * executable and reads it and last.txt back. With parallel runs turned off for the assembly, tests
 * touching these files and forms run one after another.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Kirigami_64
{
    public class StartTests
    {
        [Fact]
        public void Start_OpensWithItsFiveTabs()
        {
            using (Main form = Harness.Start())
            {
                TabControl Tabs = Harness.Get<TabControl>(form, "OrigamiTabs");
                // Captions are trimmed before comparing, so padding around a tab's text does not
                // fail the check.
                Assert.Equal(new[] { "Main", "Text Editor", "Monster Data", "Spawn Data", "About" }, Tabs.TabPages.Cast<TabPage>().Select(t => t.Text.Trim()));
                Assert.Equal("Kirigami 64", form.Text);
            }
        }

        [Fact]
        public void TabGuard_KeepsEditorTabsClosedWithoutAnImage()
        {
            using (Main form = Harness.Start())
            {
                TabControl Tabs = Harness.Get<TabControl>(form, "OrigamiTabs");
                // Indexes 1 and 2 are Text Editor and Monster Data; each must give exactly one
                // message and leave the selection on tab 0.
                foreach (int Tab in new[] { 1, 2 })
                {
                    Assert.Equal(new[] { "Load a ROM file first!" }, Harness.Run(() => Tabs.SelectedIndex = Tab));
                    Assert.Equal(0, Tabs.SelectedIndex);
                }
                // About, at index 4, needs no image: no message is raised and the selection stays
                // there.
                Assert.Empty(Harness.Run(() => Tabs.SelectedIndex = 4));
                Assert.Equal(4, Tabs.SelectedIndex);
            }
        }

        [Fact]
        public void OpenRom_LoadsAnImageFromTheRememberedFolderAndRemembersItsFolder()
        {
            // CreateDirectory returns the existing folder when it is already there, so reruns
            // reuse it.
            string Remembered = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "Kirigami remembered")).FullName;
            string Settings = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "Data", "Directory");
            // Only the first line of the file is read back below, so the trailing newline does not
            // affect the path.
            File.WriteAllText(Path.Combine(Settings, "romfile.txt"), Remembered + "\n");
            string Rom = new RomImage().Save();

            using (Main form = Harness.Load(Rom, 0))
            {
                // The open dialog must have started in the folder seeded above.
                Assert.Equal(Remembered, Harness.LastInitialDirectory);
                Assert.Equal(Rom, Harness.Get<TextBox>(form, "RomFile").Text);
                Assert.Equal(47, Harness.Get<TreeView>(form, "TextTree").Nodes.Count);
                Assert.Equal(new[] { "Formation 1 [2]", "Formation 2 [1]" }, Harness.Get<TreeView>(form, "FormationTree").Nodes.Cast<TreeNode>().Select(n => n.Text));
                // After opening, both settings files hold the image's folder in place of the
                // seeded one.
                Assert.Equal(Path.GetDirectoryName(Rom), File.ReadAllLines(Path.Combine(Settings, "romfile.txt"))[0]);
                Assert.Equal(Path.GetDirectoryName(Rom), File.ReadAllLines(Path.Combine(Settings, "last.txt"))[0]);
            }
        }

        [Fact]
        public void OpenRom_RefusesAFileThatIsNotAnImage()
        {
            string NotRom = Path.Combine(Path.GetTempPath(), "kirigami-not-rom.z64");
            // Sixty-four zero bytes must not be accepted as an image.
            File.WriteAllBytes(NotRom, new byte[64]);
            using (Main form = Harness.Start())
            {
                // The rejection must be the only message raised by the click.
                Assert.Equal(new[] { "This does not appear to be a valid Paper Mario (U) ROM." }, Harness.Run(() => Harness.Get<Button>(form, "OpenROM").PerformClick(), NotRom));
                // A refused file leaves RomFile empty, and the editor tabs stay locked.
                Assert.Equal("", Harness.Get<TextBox>(form, "RomFile").Text);
                Assert.Equal(new[] { "Load a ROM file first!" }, Harness.Run(() => Harness.Get<TabControl>(form, "OrigamiTabs").SelectedIndex = 1));
            }
        }
    }
}
