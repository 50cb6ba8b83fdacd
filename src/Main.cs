/*
 * Reads and edits a game ROM file in place through a tabbed Windows Forms window: dialogue strings
 * on one tab, enemy formations, their units and the monsters those units point to on another.
 * Opening a ROM stores its path in RomFileCopy, then PopulateTextTree reads every string through
 * ReadString and PopulateFormationTree walks the selected area's formation table, filling
 * FormationTree and MonsterList through ReadMonsterTable. Selecting a tree node reads the matching
 * bytes into the side panels, and each Save button writes those fields back to offsets recorded
 * earlier, then rereads or rebuilds the tree. The static record objects keep those offsets between
 * calls, so the populate methods must run before any selection or save handler indexes them, and
 * the text tree must be filled first because monster names are taken from its nodes. Every access
 * opens a fresh FileStream on the path, and multi-byte values are stored big-endian and
 * byte-swapped on the way in and out.
 */
#region Using Directives

using System;
using System.IO;
using System.Windows.Forms;
using System.Globalization;

#endregion

namespace Kirigami_64
{
    /// <summary>
    /// The controls double as the working data: ReadString sets SpeechType and SpeechSpecial as a
    /// side effect and WriteString reads them back, and the monster and unit panels are filled by
    /// the read methods and consumed by the write methods. A save therefore writes whatever the
    /// controls last held, whether it came from the ROM or from the user.
    /// </summary>
    public class Main : System.Windows.Forms.Form
    {
        #region Locations

        /// <summary>
        /// Path of the loaded ROM, which every read and write method reopens by name. An empty
        /// string means no ROM is loaded; OrigamiTabs_SelectedIndexChanged and
        /// FormationArea_SelectedIndexChanged both test for it. It is set from RomFile.Text, both
        /// directly in OpenROM_Click and through RomFile_TextChanged.
        /// </summary>
        public static string RomFileCopy = "";
        /// <summary>
        /// Base of the text bank. Both the category table that starts here and each category's
        /// string table hold offsets relative to this base, so ReadString adds it to every offset
        /// it reads before seeking.
        /// </summary>
        private const uint TEXT_BANK_START = 0x1B83000;
        /// <summary>
        /// Start of a table of 4-byte entries indexed by one byte of monster data; each entry holds
        /// two big-endian 16-bit values that ReadMonsterName uses as a category index and a string
        /// index into TextTree.
        /// </summary>
        private const uint NAME_BANK_START = 0x1AF9E4;
        private const uint OBJECT_BANK_START = 0x6B450;

        /// <summary>
        /// Start of a per-area table with one 0x20-byte entry per FormationArea item.
        /// PopulateFormationTree takes the words at +0x4 and +0xC to form the RAM-to-ROM difference
        /// and the words at +0x10 and +0x14 as the formation table's RAM start and end;
        /// ReadFormationData reads +0x10 again to show the RAM offset.
        /// </summary>
        private const uint MONSTER_BANK_START = 0x70E30;

        /// <summary>
        /// Upper bound on strings read per category in PopulateTextTree; the inner loop normally
        /// ends sooner, when ReadString returns null at the category's end marker.
        /// </summary>
        private const int MAX_LOOPS = 1000;

        #endregion

        #region Record Setup

        /// <summary>
        /// Text Record
        /// Contains string offset information
        /// </summary>
        public class TextRecord
        {
            /// <summary>
            /// Absolute offset of string data table
            /// </summary>
            public uint[] TableOffset = new uint[50];

            /// <summary>
            /// Absolute offsets of strings
            /// </summary>
            public uint[,] StringOffset = new uint[500, 500];
        }

        /// <summary>
        /// Formation Record
        /// Contains information regarding formation banks
        /// </summary>
        public class FormationRecord
        {
            /// <summary>
            /// Absolute offset of formation table
            /// </summary>
            public uint[] Offset = new uint[40];

            /// <summary>
            /// Difference between RAM and ROM values
            /// </summary>
            public uint[] Difference = new uint[40];
        }

        /// <summary>
        /// Unit Record
        /// Contains monster table information for each area
        /// </summary>
        public class UnitRecord
        {
            /// <summary>
            /// Absolute offset of monster table
            /// </summary>
            public uint[] Offset = new uint[100];

            /// <summary>
            /// Amount of monsters
            /// </summary>
            public uint[] Count = new uint[100];
        }

        /// <summary>
        /// Monster Record
        /// </summary>
        public class MonsterRecord
        {
            /// <summary>
            /// Kept parallel to MonsterList.Items: entry id holds the RAM pointer of the monster
            /// shown at list index id. UpdateMonsterList appends to both at the same index, and
            /// FindMonsterList and WriteUnitData look pointers up by list index, so the list must
            /// only change through UpdateMonsterList or a full clear.
            /// </summary>
            public uint[] MonsterOffset = new uint[100];
            /// <summary>
            /// Indexed [formation, unit] within the current area. Holds the RAM pointer from the
            /// first word of each 28-byte unit entry; adding the area's FormationData.Difference
            /// gives the ROM offset of that monster's data block.
            /// </summary>
            public uint[,] PointerOffset = new uint[100, 100];
            /// <summary>
            /// Indexed [formation, unit]; WriteUnitData stores the parsed UnitPosition value here
            /// as it writes the same value to the ROM.
            /// </summary>
            public uint[,] Position = new uint[100, 100];
        }

        /// <summary>
        /// Object Record
        /// </summary>
        public class ObjectRecord
        {
            public uint[] Difference = new uint[241];
        }

        #endregion

        #region Record Variables

        /// <summary>
        /// Filled by ReadString for every string read, including the end-of-category entry, whose
        /// recorded offset is the table start. WriteString uses the entry after a string as that
        /// string's end bound, so PopulateTextTree must have read the whole category first.
        /// </summary>
        private static TextRecord TextData = new TextRecord();
        /// <summary>
        /// Indexed by FormationArea.SelectedIndex; the 40 slots match the 40 area names. Offset is
        /// the ROM start of the area's formation table and Difference is the value added to a RAM
        /// pointer to get its ROM offset.
        /// </summary>
        private static FormationRecord FormationData = new FormationRecord();
        /// <summary>
        /// Indexed by formation number within the area currently shown. PopulateFormationTree
        /// overwrites the slots it reaches each time it runs but never clears the rest, so only
        /// indexes below the current formation count describe the current area.
        /// </summary>
        private static UnitRecord UnitData = new UnitRecord();
        /// <summary>
        /// Shared by every formation and area. PointerOffset is rewritten for each unit read, and
        /// MonsterOffset grows alongside MonsterList until the list is cleared.
        /// </summary>
        private static MonsterRecord MonsterData = new MonsterRecord();
        private static ObjectRecord ObjectData = new ObjectRecord();
        #endregion

        #region Interface Variables

        private System.Windows.Forms.Button OpenROM;
        /// <summary>
        /// Read-only display of the loaded path. Its TextChanged handler copies the text into
        /// RomFileCopy, so clearing this box also marks the editor as having no ROM.
        /// </summary>
        private System.Windows.Forms.TextBox RomFile;
        /// <summary>
        /// Two levels: top nodes are string categories and their children are strings. A child's
        /// parent index and own index are the keys ReadString, WriteString and TextData use, so
        /// nodes must stay in ROM order and never be sorted.
        /// </summary>
        private System.Windows.Forms.TreeView TextTree;
        private System.Windows.Forms.TabControl OrigamiTabs;
        private System.Windows.Forms.TabPage tabMain;
        private System.Windows.Forms.TabPage tabText;
        private System.Windows.Forms.TabPage tabAbout;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TabPage tabMonster;
        private System.Windows.Forms.ComboBox FormationArea;
        /// <summary>
        /// Top nodes are formations of the selected area and their children are units. Node indexes
        /// are used directly as UnitData, MonsterData and formation-table indexes.
        /// </summary>
        private System.Windows.Forms.TreeView FormationTree;
        private System.Windows.Forms.Button SaveMonster;
        private System.Windows.Forms.NumericUpDown MonsterHP;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel userpanel2;
        private System.Windows.Forms.Button FormationExpand;
        private System.Windows.Forms.Panel userpanel1;
        private System.Windows.Forms.Button SaveUnit;
        private System.Windows.Forms.Label label6;
        /// <summary>
        /// Items are monster names whose RAM pointers sit at the same index in
        /// MonsterData.MonsterOffset; WriteUnitData writes the pointer of the selected item into
        /// the unit entry.
        /// </summary>
        private System.Windows.Forms.ComboBox MonsterList;
        private System.Windows.Forms.NumericUpDown MonsterSFX;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.NumericUpDown MonsterEXP;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel MonsterPanel;
        private System.Windows.Forms.Panel UnitPanel;
        private System.Windows.Forms.TextBox MonsterSpriteSet;
        private System.Windows.Forms.Button FormationCollapse;
        private System.Windows.Forms.Label MonsterROMOffset;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox MonsterMove;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label UnitROMOffset;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox MonsterRun;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox MonsterStatusEffect;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox MonsterAway;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox MonsterStatusPosition;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label MonsterRAMOffset;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.CheckBox MonsterNonHostile;
        private System.Windows.Forms.TextBox UnitPosition;
        private System.Windows.Forms.Label UnitRAMOffset;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox UnitPriority;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox MonsterFlying;
        private System.Windows.Forms.CheckBox MonsterBlockingJump;
        private System.Windows.Forms.CheckBox MonsterHuff;
        private System.Windows.Forms.NumericUpDown MonsterCamera;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.NumericUpDown MonsterShadow;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.NumericUpDown MonsterSpriteMode;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button RemoveUnit;
        private System.Windows.Forms.Button AddUnit;
        private System.Windows.Forms.Button SaveFormation;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox FormationIndex;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel FormationPanel;
        private System.Windows.Forms.Label FormationRAMOffset;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label FormationROMOffset;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label TextROMOffset;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox TextDisplay;
        private System.Windows.Forms.Button SpecialCharacter5;
        private System.Windows.Forms.Button SaveText;
        private System.Windows.Forms.Button SpecialCharacter4;
        private System.Windows.Forms.Button SpecialCharacter9;
        private System.Windows.Forms.Button SpecialCharacter6;
        private System.Windows.Forms.Button SpecialCharacter7;
        private System.Windows.Forms.Button SpecialCharacter2;
        private System.Windows.Forms.Button SpecialCharacter8;
        private System.Windows.Forms.Button SpecialCharacter1;
        private System.Windows.Forms.Button SpecialCharacter12;
        private System.Windows.Forms.Button SpecialCharacter3;
        private System.Windows.Forms.Button SpecialCharacter10;
        private System.Windows.Forms.Button SpecialCharacter11;
        private System.Windows.Forms.Label label26;
        /// <summary>
        /// Also written by ReadString while it decodes a string, which fires
        /// SpeechType_ValueChanged and so enables or clears SpeechSpecial.
        /// </summary>
        private System.Windows.Forms.NumericUpDown SpeechType;
        private System.Windows.Forms.Panel TextPanel;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox SpeechSpecial;
        private System.Windows.Forms.Button EditSpriteSet;
        private System.Windows.Forms.Button EditStatusEffect;
        private System.Windows.Forms.Button EditMoveSet;
        private System.Windows.Forms.Button SearchButton;
        private System.Windows.Forms.TextBox SearchString;
        private System.Windows.Forms.TabPage tabSpawn;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.ComboBox FunctionCombo;
        private System.Windows.Forms.Label label33;
        #endregion

        #region Initialisation

        /// <summary>Clean up any resources being used.</summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>Method required for Designer support - do not modify the contents of this method with the code editor.</summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            this.OpenROM = new System.Windows.Forms.Button();
            this.RomFile = new System.Windows.Forms.TextBox();
            this.TextTree = new System.Windows.Forms.TreeView();
            this.OrigamiTabs = new System.Windows.Forms.TabControl();
            this.tabMain = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tabText = new System.Windows.Forms.TabPage();
            this.panel6 = new System.Windows.Forms.Panel();
            this.TextPanel = new System.Windows.Forms.Panel();
            this.FunctionCombo = new System.Windows.Forms.ComboBox();
            this.label28 = new System.Windows.Forms.Label();
            this.SpeechSpecial = new System.Windows.Forms.TextBox();
            this.SaveText = new System.Windows.Forms.Button();
            this.label26 = new System.Windows.Forms.Label();
            this.SpecialCharacter11 = new System.Windows.Forms.Button();
            this.SpeechType = new System.Windows.Forms.NumericUpDown();
            this.SpecialCharacter10 = new System.Windows.Forms.Button();
            this.TextROMOffset = new System.Windows.Forms.Label();
            this.SpecialCharacter3 = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.SpecialCharacter12 = new System.Windows.Forms.Button();
            this.TextDisplay = new System.Windows.Forms.TextBox();
            this.SpecialCharacter1 = new System.Windows.Forms.Button();
            this.SpecialCharacter5 = new System.Windows.Forms.Button();
            this.SpecialCharacter8 = new System.Windows.Forms.Button();
            this.SpecialCharacter2 = new System.Windows.Forms.Button();
            this.SpecialCharacter4 = new System.Windows.Forms.Button();
            this.SpecialCharacter7 = new System.Windows.Forms.Button();
            this.SpecialCharacter9 = new System.Windows.Forms.Button();
            this.SpecialCharacter6 = new System.Windows.Forms.Button();
            this.panel4 = new System.Windows.Forms.Panel();
            this.SearchString = new System.Windows.Forms.TextBox();
            this.SearchButton = new System.Windows.Forms.Button();
            this.tabMonster = new System.Windows.Forms.TabPage();
            this.panel5 = new System.Windows.Forms.Panel();
            this.FormationPanel = new System.Windows.Forms.Panel();
            this.FormationRAMOffset = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.FormationROMOffset = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.FormationIndex = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.SaveFormation = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.AddUnit = new System.Windows.Forms.Button();
            this.FormationExpand = new System.Windows.Forms.Button();
            this.FormationCollapse = new System.Windows.Forms.Button();
            this.RemoveUnit = new System.Windows.Forms.Button();
            this.userpanel1 = new System.Windows.Forms.Panel();
            this.UnitPanel = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.UnitPriority = new System.Windows.Forms.TextBox();
            this.UnitRAMOffset = new System.Windows.Forms.Label();
            this.UnitPosition = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.UnitROMOffset = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.SaveUnit = new System.Windows.Forms.Button();
            this.MonsterList = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.userpanel2 = new System.Windows.Forms.Panel();
            this.MonsterPanel = new System.Windows.Forms.Panel();
            this.EditSpriteSet = new System.Windows.Forms.Button();
            this.MonsterSpriteMode = new System.Windows.Forms.NumericUpDown();
            this.EditStatusEffect = new System.Windows.Forms.Button();
            this.MonsterCamera = new System.Windows.Forms.NumericUpDown();
            this.label23 = new System.Windows.Forms.Label();
            this.EditMoveSet = new System.Windows.Forms.Button();
            this.MonsterShadow = new System.Windows.Forms.NumericUpDown();
            this.label21 = new System.Windows.Forms.Label();
            this.MonsterHuff = new System.Windows.Forms.CheckBox();
            this.MonsterBlockingJump = new System.Windows.Forms.CheckBox();
            this.MonsterFlying = new System.Windows.Forms.CheckBox();
            this.MonsterNonHostile = new System.Windows.Forms.CheckBox();
            this.MonsterRAMOffset = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.MonsterStatusPosition = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.MonsterAway = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.MonsterRun = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.MonsterStatusEffect = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.MonsterMove = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.MonsterROMOffset = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.MonsterSpriteSet = new System.Windows.Forms.TextBox();
            this.SaveMonster = new System.Windows.Forms.Button();
            this.MonsterHP = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.MonsterSFX = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.MonsterEXP = new System.Windows.Forms.NumericUpDown();
            this.FormationTree = new System.Windows.Forms.TreeView();
            this.FormationArea = new System.Windows.Forms.ComboBox();
            this.tabSpawn = new System.Windows.Forms.TabPage();
            this.label33 = new System.Windows.Forms.Label();
            this.tabAbout = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label31 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.OrigamiTabs.SuspendLayout();
            this.tabMain.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tabText.SuspendLayout();
            this.panel6.SuspendLayout();
            this.TextPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SpeechType)).BeginInit();
            this.panel4.SuspendLayout();
            this.tabMonster.SuspendLayout();
            this.panel5.SuspendLayout();
            this.FormationPanel.SuspendLayout();
            this.panel3.SuspendLayout();
            this.userpanel1.SuspendLayout();
            this.UnitPanel.SuspendLayout();
            this.userpanel2.SuspendLayout();
            this.MonsterPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MonsterSpriteMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MonsterCamera)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MonsterShadow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MonsterHP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MonsterSFX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MonsterEXP)).BeginInit();
            this.tabSpawn.SuspendLayout();
            this.tabAbout.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // OpenROM
            // 
            this.OpenROM.Location = new System.Drawing.Point(3, 3);
            this.OpenROM.Name = "OpenROM";
            this.OpenROM.Size = new System.Drawing.Size(144, 23);
            this.OpenROM.TabIndex = 0;
            this.OpenROM.Text = "Open ROM";
            this.OpenROM.UseVisualStyleBackColor = true;
            this.OpenROM.Click += new System.EventHandler(this.OpenROM_Click);
            // 
            // RomFile
            // 
            this.RomFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.RomFile.BackColor = System.Drawing.SystemColors.Window;
            this.RomFile.Location = new System.Drawing.Point(153, 5);
            this.RomFile.Name = "RomFile";
            this.RomFile.ReadOnly = true;
            this.RomFile.Size = new System.Drawing.Size(588, 20);
            this.RomFile.TabIndex = 1;
            this.RomFile.TextChanged += new System.EventHandler(this.RomFile_TextChanged);
            // 
            // TextTree
            // 
            this.TextTree.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TextTree.Location = new System.Drawing.Point(3, 32);
            this.TextTree.Name = "TextTree";
            this.TextTree.Size = new System.Drawing.Size(434, 472);
            this.TextTree.TabIndex = 2;
            this.TextTree.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.TextTree_AfterSelect);
            // 
            // OrigamiTabs
            // 
            this.OrigamiTabs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.OrigamiTabs.Controls.Add(this.tabMain);
            this.OrigamiTabs.Controls.Add(this.tabText);
            this.OrigamiTabs.Controls.Add(this.tabMonster);
            this.OrigamiTabs.Controls.Add(this.tabSpawn);
            this.OrigamiTabs.Controls.Add(this.tabAbout);
            this.OrigamiTabs.Location = new System.Drawing.Point(12, 12);
            this.OrigamiTabs.Name = "OrigamiTabs";
            this.OrigamiTabs.SelectedIndex = 0;
            this.OrigamiTabs.Size = new System.Drawing.Size(768, 549);
            this.OrigamiTabs.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.OrigamiTabs.TabIndex = 5;
            this.OrigamiTabs.SelectedIndexChanged += new System.EventHandler(this.OrigamiTabs_SelectedIndexChanged);
            // 
            // tabMain
            // 
            this.tabMain.Controls.Add(this.panel2);
            this.tabMain.Location = new System.Drawing.Point(4, 22);
            this.tabMain.Name = "tabMain";
            this.tabMain.Padding = new System.Windows.Forms.Padding(3);
            this.tabMain.Size = new System.Drawing.Size(760, 523);
            this.tabMain.TabIndex = 0;
            this.tabMain.Text = "Main";
            this.tabMain.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.BackColor = System.Drawing.Color.OldLace;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.OpenROM);
            this.panel2.Controls.Add(this.RomFile);
            this.panel2.Location = new System.Drawing.Point(6, 6);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(748, 511);
            this.panel2.TabIndex = 2;
            // 
            // tabText
            // 
            this.tabText.Controls.Add(this.panel6);
            this.tabText.Controls.Add(this.panel4);
            this.tabText.Location = new System.Drawing.Point(4, 22);
            this.tabText.Name = "tabText";
            this.tabText.Padding = new System.Windows.Forms.Padding(3);
            this.tabText.Size = new System.Drawing.Size(760, 523);
            this.tabText.TabIndex = 1;
            this.tabText.Text = "Text Editor";
            this.tabText.UseVisualStyleBackColor = true;
            this.tabText.Click += new System.EventHandler(this.tabText_Click);
            // 
            // panel6
            // 
            this.panel6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel6.BackColor = System.Drawing.Color.OldLace;
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel6.Controls.Add(this.TextPanel);
            this.panel6.Location = new System.Drawing.Point(456, 6);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(298, 511);
            this.panel6.TabIndex = 41;
            // 
            // TextPanel
            // 
            this.TextPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TextPanel.Controls.Add(this.FunctionCombo);
            this.TextPanel.Controls.Add(this.label28);
            this.TextPanel.Controls.Add(this.SpeechSpecial);
            this.TextPanel.Controls.Add(this.SaveText);
            this.TextPanel.Controls.Add(this.label26);
            this.TextPanel.Controls.Add(this.SpecialCharacter11);
            this.TextPanel.Controls.Add(this.SpeechType);
            this.TextPanel.Controls.Add(this.SpecialCharacter10);
            this.TextPanel.Controls.Add(this.TextROMOffset);
            this.TextPanel.Controls.Add(this.SpecialCharacter3);
            this.TextPanel.Controls.Add(this.label13);
            this.TextPanel.Controls.Add(this.SpecialCharacter12);
            this.TextPanel.Controls.Add(this.TextDisplay);
            this.TextPanel.Controls.Add(this.SpecialCharacter1);
            this.TextPanel.Controls.Add(this.SpecialCharacter5);
            this.TextPanel.Controls.Add(this.SpecialCharacter8);
            this.TextPanel.Controls.Add(this.SpecialCharacter2);
            this.TextPanel.Controls.Add(this.SpecialCharacter4);
            this.TextPanel.Controls.Add(this.SpecialCharacter7);
            this.TextPanel.Controls.Add(this.SpecialCharacter9);
            this.TextPanel.Controls.Add(this.SpecialCharacter6);
            this.TextPanel.Location = new System.Drawing.Point(3, 3);
            this.TextPanel.Name = "TextPanel";
            this.TextPanel.Size = new System.Drawing.Size(288, 501);
            this.TextPanel.TabIndex = 58;
            // 
            // FunctionCombo
            // 
            this.FunctionCombo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.FunctionCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FunctionCombo.FormattingEnabled = true;
            this.FunctionCombo.Items.AddRange(new object[] {
            "Dialogue: Auto-scroll",
            "Dialogue: Cancel point",
            "Dialogue: Print speed",
            "Dialogue: Show all",
            "Display: Graphic",
            "Display: Graphic (detailed)",
            "Display: Icon",
            "Effect: Cancel",
            "Effect: Start",
            "Font: Color",
            "Font: Kerning",
            "Font: Remember color",
            "Font: Reset",
            "Font: Restore color",
            "Font: Size",
            "Other: Argument",
            "Other: No clear",
            "Other: Goombario",
            "Other: Timer",
            "Padding: Left",
            "Padding: Middle",
            "Padding: Tab",
            "Padding: Top",
            "Page: End",
            "Page: Start",
            "Quiz: Answer ID",
            "Quiz: Selection default",
            "Quiz: Selection ID",
            "Quiz: Selection total",
            "Speech: Sound",
            "Speech: Volume"});
            this.FunctionCombo.Location = new System.Drawing.Point(0, 422);
            this.FunctionCombo.Name = "FunctionCombo";
            this.FunctionCombo.Size = new System.Drawing.Size(288, 21);
            this.FunctionCombo.TabIndex = 61;
            this.FunctionCombo.SelectedIndexChanged += new System.EventHandler(this.FunctionCombo_SelectedIndexChanged);
            this.FunctionCombo.MouseHover += new System.EventHandler(this.FunctionCombo_MouseHover);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(147, 31);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(67, 13);
            this.label28.TabIndex = 60;
            this.label28.Text = "Extra Setting";
            // 
            // SpeechSpecial
            // 
            this.SpeechSpecial.Location = new System.Drawing.Point(216, 29);
            this.SpeechSpecial.MaxLength = 8;
            this.SpeechSpecial.Name = "SpeechSpecial";
            this.SpeechSpecial.Size = new System.Drawing.Size(72, 20);
            this.SpeechSpecial.TabIndex = 59;
            this.SpeechSpecial.TextChanged += new System.EventHandler(this.SpeechSpecial_TextChanged);
            // 
            // SaveText
            // 
            this.SaveText.Location = new System.Drawing.Point(0, 0);
            this.SaveText.Name = "SaveText";
            this.SaveText.Size = new System.Drawing.Size(144, 23);
            this.SaveText.TabIndex = 41;
            this.SaveText.Text = "Save Selected String";
            this.SaveText.UseVisualStyleBackColor = true;
            this.SaveText.Click += new System.EventHandler(this.SaveText_Click);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(-3, 31);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(71, 13);
            this.label26.TabIndex = 57;
            this.label26.Text = "Speech Type";
            // 
            // SpecialCharacter11
            // 
            this.SpecialCharacter11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.SpecialCharacter11.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SpecialCharacter11.Location = new System.Drawing.Point(196, 478);
            this.SpecialCharacter11.Name = "SpecialCharacter11";
            this.SpecialCharacter11.Size = new System.Drawing.Size(43, 23);
            this.SpecialCharacter11.TabIndex = 47;
            this.SpecialCharacter11.Text = "C-RT";
            this.SpecialCharacter11.UseVisualStyleBackColor = true;
            this.SpecialCharacter11.Click += new System.EventHandler(this.SpecialCharacter11_Click);
            // 
            // SpeechType
            // 
            this.SpeechType.Location = new System.Drawing.Point(72, 29);
            this.SpeechType.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.SpeechType.Name = "SpeechType";
            this.SpeechType.Size = new System.Drawing.Size(72, 20);
            this.SpeechType.TabIndex = 56;
            this.SpeechType.ValueChanged += new System.EventHandler(this.SpeechType_ValueChanged);
            // 
            // SpecialCharacter10
            // 
            this.SpecialCharacter10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.SpecialCharacter10.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SpecialCharacter10.Location = new System.Drawing.Point(147, 478);
            this.SpecialCharacter10.Name = "SpecialCharacter10";
            this.SpecialCharacter10.Size = new System.Drawing.Size(43, 23);
            this.SpecialCharacter10.TabIndex = 46;
            this.SpecialCharacter10.Text = "C-LT";
            this.SpecialCharacter10.UseVisualStyleBackColor = true;
            this.SpecialCharacter10.Click += new System.EventHandler(this.SpecialCharacter10_Click);
            // 
            // TextROMOffset
            // 
            this.TextROMOffset.AutoSize = true;
            this.TextROMOffset.Location = new System.Drawing.Point(213, 5);
            this.TextROMOffset.Name = "TextROMOffset";
            this.TextROMOffset.Size = new System.Drawing.Size(10, 13);
            this.TextROMOffset.TabIndex = 55;
            this.TextROMOffset.Text = " ";
            // 
            // SpecialCharacter3
            // 
            this.SpecialCharacter3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.SpecialCharacter3.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SpecialCharacter3.Location = new System.Drawing.Point(98, 449);
            this.SpecialCharacter3.Name = "SpecialCharacter3";
            this.SpecialCharacter3.Size = new System.Drawing.Size(43, 23);
            this.SpecialCharacter3.TabIndex = 48;
            this.SpecialCharacter3.Text = "A";
            this.SpecialCharacter3.UseVisualStyleBackColor = true;
            this.SpecialCharacter3.Click += new System.EventHandler(this.SpecialCharacter3_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(147, 5);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(66, 13);
            this.label13.TabIndex = 54;
            this.label13.Text = "ROM Offset:";
            // 
            // SpecialCharacter12
            // 
            this.SpecialCharacter12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.SpecialCharacter12.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SpecialCharacter12.Location = new System.Drawing.Point(245, 478);
            this.SpecialCharacter12.Name = "SpecialCharacter12";
            this.SpecialCharacter12.Size = new System.Drawing.Size(43, 23);
            this.SpecialCharacter12.TabIndex = 45;
            this.SpecialCharacter12.Text = "START";
            this.SpecialCharacter12.UseVisualStyleBackColor = true;
            this.SpecialCharacter12.Click += new System.EventHandler(this.SpecialCharacter12_Click);
            // 
            // TextDisplay
            // 
            this.TextDisplay.AcceptsReturn = true;
            this.TextDisplay.AcceptsTab = true;
            this.TextDisplay.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left))));
            this.TextDisplay.HideSelection = false;
            this.TextDisplay.Location = new System.Drawing.Point(0, 55);
            this.TextDisplay.Multiline = true;
            this.TextDisplay.Name = "TextDisplay";
            this.TextDisplay.Size = new System.Drawing.Size(288, 361);
            this.TextDisplay.TabIndex = 40;
            this.TextDisplay.TabStop = false;
            // 
            // SpecialCharacter1
            // 
            this.SpecialCharacter1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.SpecialCharacter1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SpecialCharacter1.Location = new System.Drawing.Point(0, 449);
            this.SpecialCharacter1.Name = "SpecialCharacter1";
            this.SpecialCharacter1.Size = new System.Drawing.Size(43, 23);
            this.SpecialCharacter1.TabIndex = 49;
            this.SpecialCharacter1.Text = "Nought";
            this.SpecialCharacter1.UseVisualStyleBackColor = true;
            this.SpecialCharacter1.Click += new System.EventHandler(this.SpecialCharacter1_Click);
            // 
            // SpecialCharacter5
            // 
            this.SpecialCharacter5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.SpecialCharacter5.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SpecialCharacter5.Location = new System.Drawing.Point(196, 449);
            this.SpecialCharacter5.Name = "SpecialCharacter5";
            this.SpecialCharacter5.Size = new System.Drawing.Size(43, 23);
            this.SpecialCharacter5.TabIndex = 53;
            this.SpecialCharacter5.Text = "L";
            this.SpecialCharacter5.UseVisualStyleBackColor = true;
            this.SpecialCharacter5.Click += new System.EventHandler(this.SpecialCharacter5_Click);
            // 
            // SpecialCharacter8
            // 
            this.SpecialCharacter8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.SpecialCharacter8.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SpecialCharacter8.Location = new System.Drawing.Point(49, 478);
            this.SpecialCharacter8.Name = "SpecialCharacter8";
            this.SpecialCharacter8.Size = new System.Drawing.Size(43, 23);
            this.SpecialCharacter8.TabIndex = 44;
            this.SpecialCharacter8.Text = "C-UP";
            this.SpecialCharacter8.UseVisualStyleBackColor = true;
            this.SpecialCharacter8.Click += new System.EventHandler(this.SpecialCharacter8_Click);
            // 
            // SpecialCharacter2
            // 
            this.SpecialCharacter2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.SpecialCharacter2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SpecialCharacter2.Location = new System.Drawing.Point(49, 449);
            this.SpecialCharacter2.Name = "SpecialCharacter2";
            this.SpecialCharacter2.Size = new System.Drawing.Size(43, 23);
            this.SpecialCharacter2.TabIndex = 50;
            this.SpecialCharacter2.Text = "Cross";
            this.SpecialCharacter2.UseVisualStyleBackColor = true;
            this.SpecialCharacter2.Click += new System.EventHandler(this.SpecialCharacter2_Click);
            // 
            // SpecialCharacter4
            // 
            this.SpecialCharacter4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.SpecialCharacter4.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SpecialCharacter4.Location = new System.Drawing.Point(147, 449);
            this.SpecialCharacter4.Name = "SpecialCharacter4";
            this.SpecialCharacter4.Size = new System.Drawing.Size(43, 23);
            this.SpecialCharacter4.TabIndex = 52;
            this.SpecialCharacter4.Text = "B";
            this.SpecialCharacter4.UseVisualStyleBackColor = true;
            this.SpecialCharacter4.Click += new System.EventHandler(this.SpecialCharacter4_Click);
            // 
            // SpecialCharacter7
            // 
            this.SpecialCharacter7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.SpecialCharacter7.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SpecialCharacter7.Location = new System.Drawing.Point(0, 478);
            this.SpecialCharacter7.Name = "SpecialCharacter7";
            this.SpecialCharacter7.Size = new System.Drawing.Size(43, 23);
            this.SpecialCharacter7.TabIndex = 43;
            this.SpecialCharacter7.Text = "Z";
            this.SpecialCharacter7.UseVisualStyleBackColor = true;
            this.SpecialCharacter7.Click += new System.EventHandler(this.SpecialCharacter7_Click);
            // 
            // SpecialCharacter9
            // 
            this.SpecialCharacter9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.SpecialCharacter9.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SpecialCharacter9.Location = new System.Drawing.Point(98, 478);
            this.SpecialCharacter9.Name = "SpecialCharacter9";
            this.SpecialCharacter9.Size = new System.Drawing.Size(43, 23);
            this.SpecialCharacter9.TabIndex = 42;
            this.SpecialCharacter9.Text = "C-DN";
            this.SpecialCharacter9.UseVisualStyleBackColor = true;
            this.SpecialCharacter9.Click += new System.EventHandler(this.SpecialCharacter9_Click);
            // 
            // SpecialCharacter6
            // 
            this.SpecialCharacter6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.SpecialCharacter6.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SpecialCharacter6.Location = new System.Drawing.Point(245, 449);
            this.SpecialCharacter6.Name = "SpecialCharacter6";
            this.SpecialCharacter6.Size = new System.Drawing.Size(43, 23);
            this.SpecialCharacter6.TabIndex = 51;
            this.SpecialCharacter6.Text = "R";
            this.SpecialCharacter6.UseVisualStyleBackColor = true;
            this.SpecialCharacter6.Click += new System.EventHandler(this.SpecialCharacter6_Click);
            // 
            // panel4
            // 
            this.panel4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel4.BackColor = System.Drawing.Color.OldLace;
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel4.Controls.Add(this.SearchString);
            this.panel4.Controls.Add(this.SearchButton);
            this.panel4.Controls.Add(this.TextTree);
            this.panel4.Location = new System.Drawing.Point(6, 6);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(444, 511);
            this.panel4.TabIndex = 40;
            // 
            // SearchString
            // 
            this.SearchString.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SearchString.Location = new System.Drawing.Point(153, 5);
            this.SearchString.Name = "SearchString";
            this.SearchString.Size = new System.Drawing.Size(284, 20);
            this.SearchString.TabIndex = 62;
            // 
            // SearchButton
            // 
            this.SearchButton.Location = new System.Drawing.Point(3, 3);
            this.SearchButton.Name = "SearchButton";
            this.SearchButton.Size = new System.Drawing.Size(144, 23);
            this.SearchButton.TabIndex = 61;
            this.SearchButton.Text = "Search";
            this.SearchButton.UseVisualStyleBackColor = true;
            this.SearchButton.Click += new System.EventHandler(this.SearchButton_Click);
            // 
            // tabMonster
            // 
            this.tabMonster.Controls.Add(this.panel5);
            this.tabMonster.Controls.Add(this.panel3);
            this.tabMonster.Controls.Add(this.userpanel1);
            this.tabMonster.Controls.Add(this.userpanel2);
            this.tabMonster.Controls.Add(this.FormationTree);
            this.tabMonster.Controls.Add(this.FormationArea);
            this.tabMonster.Location = new System.Drawing.Point(4, 22);
            this.tabMonster.Name = "tabMonster";
            this.tabMonster.Padding = new System.Windows.Forms.Padding(3);
            this.tabMonster.Size = new System.Drawing.Size(760, 523);
            this.tabMonster.TabIndex = 3;
            this.tabMonster.Text = "Monster Data";
            this.tabMonster.UseVisualStyleBackColor = true;
            // 
            // panel5
            // 
            this.panel5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.panel5.BackColor = System.Drawing.Color.OldLace;
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel5.Controls.Add(this.FormationPanel);
            this.panel5.Location = new System.Drawing.Point(6, 129);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(154, 388);
            this.panel5.TabIndex = 67;
            // 
            // FormationPanel
            // 
            this.FormationPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FormationPanel.Controls.Add(this.FormationRAMOffset);
            this.FormationPanel.Controls.Add(this.label27);
            this.FormationPanel.Controls.Add(this.FormationROMOffset);
            this.FormationPanel.Controls.Add(this.label29);
            this.FormationPanel.Controls.Add(this.FormationIndex);
            this.FormationPanel.Controls.Add(this.label25);
            this.FormationPanel.Controls.Add(this.SaveFormation);
            this.FormationPanel.Location = new System.Drawing.Point(3, 3);
            this.FormationPanel.Name = "FormationPanel";
            this.FormationPanel.Size = new System.Drawing.Size(144, 378);
            this.FormationPanel.TabIndex = 67;
            // 
            // FormationRAMOffset
            // 
            this.FormationRAMOffset.AutoSize = true;
            this.FormationRAMOffset.Location = new System.Drawing.Point(69, 55);
            this.FormationRAMOffset.Name = "FormationRAMOffset";
            this.FormationRAMOffset.Size = new System.Drawing.Size(10, 13);
            this.FormationRAMOffset.TabIndex = 70;
            this.FormationRAMOffset.Text = " ";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(-3, 55);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(65, 13);
            this.label27.TabIndex = 69;
            this.label27.Text = "RAM Offset:";
            // 
            // FormationROMOffset
            // 
            this.FormationROMOffset.AutoSize = true;
            this.FormationROMOffset.Location = new System.Drawing.Point(69, 29);
            this.FormationROMOffset.Name = "FormationROMOffset";
            this.FormationROMOffset.Size = new System.Drawing.Size(10, 13);
            this.FormationROMOffset.TabIndex = 67;
            this.FormationROMOffset.Text = " ";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(-3, 29);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(66, 13);
            this.label29.TabIndex = 68;
            this.label29.Text = "ROM Offset:";
            // 
            // FormationIndex
            // 
            this.FormationIndex.Location = new System.Drawing.Point(72, 78);
            this.FormationIndex.MaxLength = 8;
            this.FormationIndex.Name = "FormationIndex";
            this.FormationIndex.Size = new System.Drawing.Size(72, 20);
            this.FormationIndex.TabIndex = 66;
            this.FormationIndex.TextChanged += new System.EventHandler(this.FormationIndex_TextChanged);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.Location = new System.Drawing.Point(-3, 81);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(60, 13);
            this.label25.TabIndex = 63;
            this.label25.Text = "Start Offset";
            this.label25.Click += new System.EventHandler(this.label25_Click);
            // 
            // SaveFormation
            // 
            this.SaveFormation.Location = new System.Drawing.Point(0, 0);
            this.SaveFormation.Name = "SaveFormation";
            this.SaveFormation.Size = new System.Drawing.Size(144, 23);
            this.SaveFormation.TabIndex = 65;
            this.SaveFormation.Text = "Save Selected Formation";
            this.SaveFormation.UseVisualStyleBackColor = true;
            this.SaveFormation.Click += new System.EventHandler(this.SaveFormation_Click);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.OldLace;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel3.Controls.Add(this.AddUnit);
            this.panel3.Controls.Add(this.FormationExpand);
            this.panel3.Controls.Add(this.FormationCollapse);
            this.panel3.Controls.Add(this.RemoveUnit);
            this.panel3.Location = new System.Drawing.Point(6, 6);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(154, 117);
            this.panel3.TabIndex = 31;
            // 
            // AddUnit
            // 
            this.AddUnit.Location = new System.Drawing.Point(3, 59);
            this.AddUnit.Name = "AddUnit";
            this.AddUnit.Size = new System.Drawing.Size(144, 23);
            this.AddUnit.TabIndex = 31;
            this.AddUnit.Text = "Add Unit";
            this.AddUnit.UseVisualStyleBackColor = true;
            this.AddUnit.Click += new System.EventHandler(this.AddUnit_Click);
            // 
            // FormationExpand
            // 
            this.FormationExpand.Location = new System.Drawing.Point(3, 3);
            this.FormationExpand.Name = "FormationExpand";
            this.FormationExpand.Size = new System.Drawing.Size(144, 23);
            this.FormationExpand.TabIndex = 25;
            this.FormationExpand.Text = "Expand All";
            this.FormationExpand.UseVisualStyleBackColor = true;
            this.FormationExpand.Click += new System.EventHandler(this.FormationExpand_Click);
            // 
            // FormationCollapse
            // 
            this.FormationCollapse.Location = new System.Drawing.Point(3, 32);
            this.FormationCollapse.Name = "FormationCollapse";
            this.FormationCollapse.Size = new System.Drawing.Size(144, 23);
            this.FormationCollapse.TabIndex = 30;
            this.FormationCollapse.Text = "Collapse All";
            this.FormationCollapse.UseVisualStyleBackColor = true;
            this.FormationCollapse.Click += new System.EventHandler(this.FormationCollapse_Click);
            // 
            // RemoveUnit
            // 
            this.RemoveUnit.Location = new System.Drawing.Point(3, 88);
            this.RemoveUnit.Name = "RemoveUnit";
            this.RemoveUnit.Size = new System.Drawing.Size(144, 23);
            this.RemoveUnit.TabIndex = 32;
            this.RemoveUnit.Text = "Remove Unit";
            this.RemoveUnit.UseVisualStyleBackColor = true;
            this.RemoveUnit.Click += new System.EventHandler(this.RemoveUnit_Click);
            // 
            // userpanel1
            // 
            this.userpanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.userpanel1.BackColor = System.Drawing.Color.OldLace;
            this.userpanel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.userpanel1.Controls.Add(this.UnitPanel);
            this.userpanel1.Location = new System.Drawing.Point(456, 6);
            this.userpanel1.Name = "userpanel1";
            this.userpanel1.Size = new System.Drawing.Size(298, 117);
            this.userpanel1.TabIndex = 29;
            // 
            // UnitPanel
            // 
            this.UnitPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.UnitPanel.Controls.Add(this.label4);
            this.UnitPanel.Controls.Add(this.UnitPriority);
            this.UnitPanel.Controls.Add(this.UnitRAMOffset);
            this.UnitPanel.Controls.Add(this.UnitPosition);
            this.UnitPanel.Controls.Add(this.label17);
            this.UnitPanel.Controls.Add(this.UnitROMOffset);
            this.UnitPanel.Controls.Add(this.label12);
            this.UnitPanel.Controls.Add(this.SaveUnit);
            this.UnitPanel.Controls.Add(this.MonsterList);
            this.UnitPanel.Controls.Add(this.label6);
            this.UnitPanel.Location = new System.Drawing.Point(3, 3);
            this.UnitPanel.Name = "UnitPanel";
            this.UnitPanel.Size = new System.Drawing.Size(288, 107);
            this.UnitPanel.TabIndex = 31;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(-3, 85);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(68, 13);
            this.label4.TabIndex = 64;
            this.label4.Text = "Move Priority";
            this.label4.Click += new System.EventHandler(this.label4_Click);
            // 
            // UnitPriority
            // 
            this.UnitPriority.Location = new System.Drawing.Point(72, 82);
            this.UnitPriority.MaxLength = 8;
            this.UnitPriority.Name = "UnitPriority";
            this.UnitPriority.Size = new System.Drawing.Size(72, 20);
            this.UnitPriority.TabIndex = 60;
            this.UnitPriority.TextChanged += new System.EventHandler(this.UnitPriority_TextChanged);
            // 
            // UnitRAMOffset
            // 
            this.UnitRAMOffset.AutoSize = true;
            this.UnitRAMOffset.Location = new System.Drawing.Point(213, 85);
            this.UnitRAMOffset.Name = "UnitRAMOffset";
            this.UnitRAMOffset.Size = new System.Drawing.Size(10, 13);
            this.UnitRAMOffset.TabIndex = 59;
            this.UnitRAMOffset.Text = " ";
            // 
            // UnitPosition
            // 
            this.UnitPosition.Location = new System.Drawing.Point(72, 56);
            this.UnitPosition.MaxLength = 8;
            this.UnitPosition.Name = "UnitPosition";
            this.UnitPosition.Size = new System.Drawing.Size(72, 20);
            this.UnitPosition.TabIndex = 58;
            this.UnitPosition.TextChanged += new System.EventHandler(this.UnitPosition_TextChanged);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(150, 85);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(65, 13);
            this.label17.TabIndex = 58;
            this.label17.Text = "RAM Offset:";
            // 
            // UnitROMOffset
            // 
            this.UnitROMOffset.AutoSize = true;
            this.UnitROMOffset.Location = new System.Drawing.Point(213, 58);
            this.UnitROMOffset.Name = "UnitROMOffset";
            this.UnitROMOffset.Size = new System.Drawing.Size(10, 13);
            this.UnitROMOffset.TabIndex = 37;
            this.UnitROMOffset.Text = " ";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(150, 58);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(66, 13);
            this.label12.TabIndex = 37;
            this.label12.Text = "ROM Offset:";
            // 
            // SaveUnit
            // 
            this.SaveUnit.Location = new System.Drawing.Point(0, 0);
            this.SaveUnit.Name = "SaveUnit";
            this.SaveUnit.Size = new System.Drawing.Size(144, 23);
            this.SaveUnit.TabIndex = 25;
            this.SaveUnit.Text = "Save Selected Unit";
            this.SaveUnit.UseVisualStyleBackColor = true;
            this.SaveUnit.Click += new System.EventHandler(this.SaveUnit_Click);
            // 
            // MonsterList
            // 
            this.MonsterList.FormattingEnabled = true;
            this.MonsterList.Location = new System.Drawing.Point(0, 29);
            this.MonsterList.Name = "MonsterList";
            this.MonsterList.Size = new System.Drawing.Size(144, 21);
            this.MonsterList.TabIndex = 30;
            this.MonsterList.SelectedIndexChanged += new System.EventHandler(this.MonsterList_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(-3, 59);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(69, 13);
            this.label6.TabIndex = 25;
            this.label6.Text = "Field Position";
            this.label6.Click += new System.EventHandler(this.label6_Click);
            // 
            // userpanel2
            // 
            this.userpanel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.userpanel2.BackColor = System.Drawing.Color.OldLace;
            this.userpanel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.userpanel2.Controls.Add(this.MonsterPanel);
            this.userpanel2.Location = new System.Drawing.Point(456, 129);
            this.userpanel2.Name = "userpanel2";
            this.userpanel2.Size = new System.Drawing.Size(298, 388);
            this.userpanel2.TabIndex = 28;
            // 
            // MonsterPanel
            // 
            this.MonsterPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MonsterPanel.Controls.Add(this.EditSpriteSet);
            this.MonsterPanel.Controls.Add(this.MonsterSpriteMode);
            this.MonsterPanel.Controls.Add(this.EditStatusEffect);
            this.MonsterPanel.Controls.Add(this.MonsterCamera);
            this.MonsterPanel.Controls.Add(this.label23);
            this.MonsterPanel.Controls.Add(this.EditMoveSet);
            this.MonsterPanel.Controls.Add(this.MonsterShadow);
            this.MonsterPanel.Controls.Add(this.label21);
            this.MonsterPanel.Controls.Add(this.MonsterHuff);
            this.MonsterPanel.Controls.Add(this.MonsterBlockingJump);
            this.MonsterPanel.Controls.Add(this.MonsterFlying);
            this.MonsterPanel.Controls.Add(this.MonsterNonHostile);
            this.MonsterPanel.Controls.Add(this.MonsterRAMOffset);
            this.MonsterPanel.Controls.Add(this.label22);
            this.MonsterPanel.Controls.Add(this.MonsterStatusPosition);
            this.MonsterPanel.Controls.Add(this.label20);
            this.MonsterPanel.Controls.Add(this.MonsterAway);
            this.MonsterPanel.Controls.Add(this.label18);
            this.MonsterPanel.Controls.Add(this.label16);
            this.MonsterPanel.Controls.Add(this.MonsterRun);
            this.MonsterPanel.Controls.Add(this.label15);
            this.MonsterPanel.Controls.Add(this.MonsterStatusEffect);
            this.MonsterPanel.Controls.Add(this.label14);
            this.MonsterPanel.Controls.Add(this.MonsterMove);
            this.MonsterPanel.Controls.Add(this.label11);
            this.MonsterPanel.Controls.Add(this.MonsterROMOffset);
            this.MonsterPanel.Controls.Add(this.label10);
            this.MonsterPanel.Controls.Add(this.MonsterSpriteSet);
            this.MonsterPanel.Controls.Add(this.SaveMonster);
            this.MonsterPanel.Controls.Add(this.MonsterHP);
            this.MonsterPanel.Controls.Add(this.label9);
            this.MonsterPanel.Controls.Add(this.label5);
            this.MonsterPanel.Controls.Add(this.MonsterSFX);
            this.MonsterPanel.Controls.Add(this.label7);
            this.MonsterPanel.Controls.Add(this.label8);
            this.MonsterPanel.Controls.Add(this.MonsterEXP);
            this.MonsterPanel.Location = new System.Drawing.Point(3, 3);
            this.MonsterPanel.Name = "MonsterPanel";
            this.MonsterPanel.Size = new System.Drawing.Size(288, 378);
            this.MonsterPanel.TabIndex = 32;
            // 
            // EditSpriteSet
            // 
            this.EditSpriteSet.BackColor = System.Drawing.Color.Transparent;
            this.EditSpriteSet.Enabled = false;
            this.EditSpriteSet.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditSpriteSet.Location = new System.Drawing.Point(153, 133);
            this.EditSpriteSet.Name = "EditSpriteSet";
            this.EditSpriteSet.Size = new System.Drawing.Size(135, 20);
            this.EditSpriteSet.TabIndex = 68;
            this.EditSpriteSet.Text = "Edit Sprite Set";
            this.EditSpriteSet.UseVisualStyleBackColor = false;
            // 
            // MonsterSpriteMode
            // 
            this.MonsterSpriteMode.Location = new System.Drawing.Point(72, 107);
            this.MonsterSpriteMode.Maximum = new decimal(new int[] {
            127,
            0,
            0,
            0});
            this.MonsterSpriteMode.Minimum = new decimal(new int[] {
            128,
            0,
            0,
            -2147483648});
            this.MonsterSpriteMode.Name = "MonsterSpriteMode";
            this.MonsterSpriteMode.Size = new System.Drawing.Size(72, 20);
            this.MonsterSpriteMode.TabIndex = 65;
            // 
            // EditStatusEffect
            // 
            this.EditStatusEffect.BackColor = System.Drawing.Color.Transparent;
            this.EditStatusEffect.Enabled = false;
            this.EditStatusEffect.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditStatusEffect.Location = new System.Drawing.Point(153, 185);
            this.EditStatusEffect.Name = "EditStatusEffect";
            this.EditStatusEffect.Size = new System.Drawing.Size(135, 20);
            this.EditStatusEffect.TabIndex = 67;
            this.EditStatusEffect.Text = "Edit Status Effect";
            this.EditStatusEffect.UseVisualStyleBackColor = false;
            // 
            // MonsterCamera
            // 
            this.MonsterCamera.Location = new System.Drawing.Point(72, 237);
            this.MonsterCamera.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.MonsterCamera.Name = "MonsterCamera";
            this.MonsterCamera.Size = new System.Drawing.Size(72, 20);
            this.MonsterCamera.TabIndex = 64;
            this.MonsterCamera.ValueChanged += new System.EventHandler(this.MonsterCamera_ValueChanged);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.Location = new System.Drawing.Point(-3, 239);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(73, 13);
            this.label23.TabIndex = 63;
            this.label23.Text = "Camera Zoom";
            this.label23.Click += new System.EventHandler(this.label23_Click);
            // 
            // EditMoveSet
            // 
            this.EditMoveSet.BackColor = System.Drawing.Color.Transparent;
            this.EditMoveSet.Enabled = false;
            this.EditMoveSet.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditMoveSet.Location = new System.Drawing.Point(153, 159);
            this.EditMoveSet.Name = "EditMoveSet";
            this.EditMoveSet.Size = new System.Drawing.Size(135, 20);
            this.EditMoveSet.TabIndex = 66;
            this.EditMoveSet.Text = "Edit Move Set";
            this.EditMoveSet.UseVisualStyleBackColor = false;
            // 
            // MonsterShadow
            // 
            this.MonsterShadow.Location = new System.Drawing.Point(72, 211);
            this.MonsterShadow.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.MonsterShadow.Name = "MonsterShadow";
            this.MonsterShadow.Size = new System.Drawing.Size(72, 20);
            this.MonsterShadow.TabIndex = 62;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new System.Drawing.Point(-3, 213);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(69, 13);
            this.label21.TabIndex = 61;
            this.label21.Text = "Shadow Size";
            this.label21.Click += new System.EventHandler(this.label21_Click);
            // 
            // MonsterHuff
            // 
            this.MonsterHuff.AutoSize = true;
            this.MonsterHuff.Location = new System.Drawing.Point(154, 109);
            this.MonsterHuff.Name = "MonsterHuff";
            this.MonsterHuff.Size = new System.Drawing.Size(93, 17);
            this.MonsterHuff.TabIndex = 60;
            this.MonsterHuff.Text = "Is Huff N. Puff";
            this.MonsterHuff.UseVisualStyleBackColor = true;
            // 
            // MonsterBlockingJump
            // 
            this.MonsterBlockingJump.AutoSize = true;
            this.MonsterBlockingJump.Location = new System.Drawing.Point(154, 57);
            this.MonsterBlockingJump.Name = "MonsterBlockingJump";
            this.MonsterBlockingJump.Size = new System.Drawing.Size(106, 17);
            this.MonsterBlockingJump.TabIndex = 59;
            this.MonsterBlockingJump.Text = "Is Blocking Jump";
            this.MonsterBlockingJump.UseVisualStyleBackColor = true;
            // 
            // MonsterFlying
            // 
            this.MonsterFlying.AutoSize = true;
            this.MonsterFlying.Location = new System.Drawing.Point(154, 30);
            this.MonsterFlying.Name = "MonsterFlying";
            this.MonsterFlying.Size = new System.Drawing.Size(64, 17);
            this.MonsterFlying.TabIndex = 58;
            this.MonsterFlying.Text = "Is Flying";
            this.MonsterFlying.UseVisualStyleBackColor = true;
            // 
            // MonsterNonHostile
            // 
            this.MonsterNonHostile.AutoSize = true;
            this.MonsterNonHostile.Location = new System.Drawing.Point(154, 83);
            this.MonsterNonHostile.Name = "MonsterNonHostile";
            this.MonsterNonHostile.Size = new System.Drawing.Size(92, 17);
            this.MonsterNonHostile.TabIndex = 57;
            this.MonsterNonHostile.Text = "Is Non-Hostile";
            this.MonsterNonHostile.UseVisualStyleBackColor = true;
            // 
            // MonsterRAMOffset
            // 
            this.MonsterRAMOffset.AutoSize = true;
            this.MonsterRAMOffset.Location = new System.Drawing.Point(213, 318);
            this.MonsterRAMOffset.Name = "MonsterRAMOffset";
            this.MonsterRAMOffset.Size = new System.Drawing.Size(10, 13);
            this.MonsterRAMOffset.TabIndex = 54;
            this.MonsterRAMOffset.Text = " ";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(150, 318);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(65, 13);
            this.label22.TabIndex = 53;
            this.label22.Text = "RAM Offset:";
            // 
            // MonsterStatusPosition
            // 
            this.MonsterStatusPosition.Location = new System.Drawing.Point(72, 315);
            this.MonsterStatusPosition.MaxLength = 8;
            this.MonsterStatusPosition.Name = "MonsterStatusPosition";
            this.MonsterStatusPosition.Size = new System.Drawing.Size(72, 20);
            this.MonsterStatusPosition.TabIndex = 52;
            this.MonsterStatusPosition.TextChanged += new System.EventHandler(this.MonsterStatusPosition_TextChanged);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new System.Drawing.Point(-3, 318);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(77, 13);
            this.label20.TabIndex = 51;
            this.label20.Text = "Status Position";
            this.label20.Click += new System.EventHandler(this.label20_Click);
            // 
            // MonsterAway
            // 
            this.MonsterAway.Location = new System.Drawing.Point(72, 289);
            this.MonsterAway.MaxLength = 8;
            this.MonsterAway.Name = "MonsterAway";
            this.MonsterAway.Size = new System.Drawing.Size(72, 20);
            this.MonsterAway.TabIndex = 48;
            this.MonsterAway.TextChanged += new System.EventHandler(this.MonsterAway_TextChanged);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(-3, 292);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(71, 13);
            this.label18.TabIndex = 47;
            this.label18.Text = "Up and Away";
            this.label18.Click += new System.EventHandler(this.label18_Click);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(-3, 110);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(64, 13);
            this.label16.TabIndex = 43;
            this.label16.Text = "Sprite Mode";
            this.label16.Click += new System.EventHandler(this.label16_Click);
            // 
            // MonsterRun
            // 
            this.MonsterRun.Location = new System.Drawing.Point(72, 263);
            this.MonsterRun.MaxLength = 8;
            this.MonsterRun.Name = "MonsterRun";
            this.MonsterRun.Size = new System.Drawing.Size(72, 20);
            this.MonsterRun.TabIndex = 42;
            this.MonsterRun.TextChanged += new System.EventHandler(this.MonsterRun_TextChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(-3, 266);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(67, 13);
            this.label15.TabIndex = 41;
            this.label15.Text = "Run Chance";
            this.label15.Click += new System.EventHandler(this.label15_Click);
            // 
            // MonsterStatusEffect
            // 
            this.MonsterStatusEffect.Location = new System.Drawing.Point(72, 185);
            this.MonsterStatusEffect.MaxLength = 8;
            this.MonsterStatusEffect.Name = "MonsterStatusEffect";
            this.MonsterStatusEffect.Size = new System.Drawing.Size(72, 20);
            this.MonsterStatusEffect.TabIndex = 40;
            this.MonsterStatusEffect.TextChanged += new System.EventHandler(this.MonsterStatusEffect_TextChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(-3, 188);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(68, 13);
            this.label14.TabIndex = 39;
            this.label14.Text = "Status Effect";
            this.label14.Click += new System.EventHandler(this.label14_Click);
            // 
            // MonsterMove
            // 
            this.MonsterMove.Location = new System.Drawing.Point(72, 159);
            this.MonsterMove.MaxLength = 8;
            this.MonsterMove.Name = "MonsterMove";
            this.MonsterMove.Size = new System.Drawing.Size(72, 20);
            this.MonsterMove.TabIndex = 36;
            this.MonsterMove.TextChanged += new System.EventHandler(this.MonsterMove_TextChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(-3, 162);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(53, 13);
            this.label11.TabIndex = 35;
            this.label11.Text = "Move Set";
            this.label11.Click += new System.EventHandler(this.label11_Click);
            // 
            // MonsterROMOffset
            // 
            this.MonsterROMOffset.AutoSize = true;
            this.MonsterROMOffset.Location = new System.Drawing.Point(213, 292);
            this.MonsterROMOffset.Name = "MonsterROMOffset";
            this.MonsterROMOffset.Size = new System.Drawing.Size(10, 13);
            this.MonsterROMOffset.TabIndex = 34;
            this.MonsterROMOffset.Text = " ";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(150, 292);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(66, 13);
            this.label10.TabIndex = 33;
            this.label10.Text = "ROM Offset:";
            // 
            // MonsterSpriteSet
            // 
            this.MonsterSpriteSet.Location = new System.Drawing.Point(72, 133);
            this.MonsterSpriteSet.MaxLength = 8;
            this.MonsterSpriteSet.Name = "MonsterSpriteSet";
            this.MonsterSpriteSet.Size = new System.Drawing.Size(72, 20);
            this.MonsterSpriteSet.TabIndex = 32;
            this.MonsterSpriteSet.TextChanged += new System.EventHandler(this.MonsterSpriteSet_TextChanged);
            // 
            // SaveMonster
            // 
            this.SaveMonster.Location = new System.Drawing.Point(0, 0);
            this.SaveMonster.Name = "SaveMonster";
            this.SaveMonster.Size = new System.Drawing.Size(144, 23);
            this.SaveMonster.TabIndex = 24;
            this.SaveMonster.Text = "Save Selected Monster";
            this.SaveMonster.UseVisualStyleBackColor = true;
            this.SaveMonster.Click += new System.EventHandler(this.SaveMonster_Click);
            // 
            // MonsterHP
            // 
            this.MonsterHP.Location = new System.Drawing.Point(72, 81);
            this.MonsterHP.Maximum = new decimal(new int[] {
            127,
            0,
            0,
            0});
            this.MonsterHP.Minimum = new decimal(new int[] {
            128,
            0,
            0,
            -2147483648});
            this.MonsterHP.Name = "MonsterHP";
            this.MonsterHP.Size = new System.Drawing.Size(72, 20);
            this.MonsterHP.TabIndex = 23;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(-3, 136);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(53, 13);
            this.label9.TabIndex = 30;
            this.label9.Text = "Sprite Set";
            this.label9.Click += new System.EventHandler(this.label9_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(-3, 83);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(49, 13);
            this.label5.TabIndex = 22;
            this.label5.Text = "Initial HP";
            this.label5.Click += new System.EventHandler(this.label5_Click);
            // 
            // MonsterSFX
            // 
            this.MonsterSFX.Location = new System.Drawing.Point(72, 29);
            this.MonsterSFX.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.MonsterSFX.Name = "MonsterSFX";
            this.MonsterSFX.Size = new System.Drawing.Size(72, 20);
            this.MonsterSFX.TabIndex = 28;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(-3, 57);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(55, 13);
            this.label7.TabIndex = 25;
            this.label7.Text = "Base EXP";
            this.label7.Click += new System.EventHandler(this.label7_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(-3, 31);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(60, 13);
            this.label8.TabIndex = 27;
            this.label8.Text = "Name/SFX";
            this.label8.Click += new System.EventHandler(this.label8_Click);
            // 
            // MonsterEXP
            // 
            this.MonsterEXP.Location = new System.Drawing.Point(72, 55);
            this.MonsterEXP.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.MonsterEXP.Name = "MonsterEXP";
            this.MonsterEXP.Size = new System.Drawing.Size(72, 20);
            this.MonsterEXP.TabIndex = 26;
            // 
            // FormationTree
            // 
            this.FormationTree.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FormationTree.HideSelection = false;
            this.FormationTree.Location = new System.Drawing.Point(166, 31);
            this.FormationTree.Name = "FormationTree";
            this.FormationTree.ShowNodeToolTips = true;
            this.FormationTree.Size = new System.Drawing.Size(284, 486);
            this.FormationTree.TabIndex = 3;
            this.FormationTree.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.FormationTree_AfterSelect);
            // 
            // FormationArea
            // 
            this.FormationArea.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FormationArea.DropDownHeight = 212;
            this.FormationArea.FormattingEnabled = true;
            this.FormationArea.IntegralHeight = false;
            this.FormationArea.Items.AddRange(new object[] {
            "Goomba Road",
            "Goomba Road Mini-Boss",
            "Goomba Village & Jr. Troopa Mini-Boss",
            "Toad Town Dojo",
            "Star Way",
            "Pleasant Plains",
            "Koopa Bros. Fortress",
            "Koopa Bros. Fortress Boss",
            "Action Command Tutorial",
            "Mt. Rugged",
            "Dry Dry Desert",
            "Dry Dry Ruins",
            "Dry Dry Ruins Boss",
            "Forever Forest",
            "Gusty Gulch",
            "Tubba Blubba\'s Castle",
            "Shy Guy\'s Toy Box",
            "Shy Guy\'s Toy Box Boss",
            "Shy Guy\'s Toy Box Mini-Boss",
            "Inside the Whale",
            "Lavalava Island",
            "Lavalava Island Mini-Boss",
            "Mt. Lavalava",
            "Mt. Lavalava Boss",
            "Flower Fields",
            "Flower Fields Boss",
            "Toad Town Tunnels 1",
            "Blooper Mini-Boss",
            "Toad Town Tunnels 2",
            "Shiver Mountain",
            "Shiver Snowfield Mini-Boss",
            "Crystal Palace 1",
            "Crystal Palace Boss",
            "Crystal Palace 2",
            "Bowser\'s Castle",
            "Bowser\'s Castle Boss",
            "Guard Door Mini-Boss",
            "Bowser\'s Castle Bullet Bill Blasters",
            "Kammy Koopa Boss",
            "Cutscene"});
            this.FormationArea.Location = new System.Drawing.Point(166, 4);
            this.FormationArea.Name = "FormationArea";
            this.FormationArea.Size = new System.Drawing.Size(284, 21);
            this.FormationArea.TabIndex = 1;
            this.FormationArea.SelectedIndexChanged += new System.EventHandler(this.FormationArea_SelectedIndexChanged);
            // 
            // tabSpawn
            // 
            this.tabSpawn.Controls.Add(this.label33);
            this.tabSpawn.Location = new System.Drawing.Point(4, 22);
            this.tabSpawn.Name = "tabSpawn";
            this.tabSpawn.Size = new System.Drawing.Size(760, 523);
            this.tabSpawn.TabIndex = 4;
            this.tabSpawn.Text = "Spawn Data";
            this.tabSpawn.UseVisualStyleBackColor = true;
            // 
            // label33
            // 
            this.label33.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label33.AutoSize = true;
            this.label33.BackColor = System.Drawing.Color.Transparent;
            this.label33.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label33.Location = new System.Drawing.Point(330, 252);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(101, 18);
            this.label33.TabIndex = 9;
            this.label33.Text = "Coming soon!";
            // 
            // tabAbout
            // 
            this.tabAbout.Controls.Add(this.panel1);
            this.tabAbout.Location = new System.Drawing.Point(4, 22);
            this.tabAbout.Name = "tabAbout";
            this.tabAbout.Padding = new System.Windows.Forms.Padding(3);
            this.tabAbout.Size = new System.Drawing.Size(760, 523);
            this.tabAbout.TabIndex = 2;
            this.tabAbout.Text = "About";
            this.tabAbout.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.OldLace;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.label31);
            this.panel1.Controls.Add(this.label30);
            this.panel1.Controls.Add(this.label19);
            this.panel1.Controls.Add(this.label24);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Location = new System.Drawing.Point(6, 6);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(748, 514);
            this.panel1.TabIndex = 3;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.BackColor = System.Drawing.Color.Transparent;
            this.label31.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label31.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label31.ForeColor = System.Drawing.SystemColors.Highlight;
            this.label31.Location = new System.Drawing.Point(328, 149);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(97, 18);
            this.label31.TabIndex = 7;
            this.label31.Text = "priritro.net";
            this.label31.Click += new System.EventHandler(this.label31_Click);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.BackColor = System.Drawing.Color.Transparent;
            this.label30.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.Location = new System.Drawing.Point(21, 149);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(311, 18);
            this.label30.TabIndex = 6;
            this.label30.Text = "You may visit our forum for further assistance:";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(21, 123);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(327, 18);
            this.label19.TabIndex = 5;
            this.label19.Text = "If you need help, try clicking on the labels for tips.";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.BackColor = System.Drawing.Color.Transparent;
            this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.Location = new System.Drawing.Point(21, 97);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(371, 18);
            this.label24.TabIndex = 4;
            this.label24.Text = "This application is used to edit a Paper Mario (U) ROM.";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(21, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(92, 18);
            this.label1.TabIndex = 0;
            this.label1.Text = "Kirigami 64";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(21, 58);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(82, 18);
            this.label3.TabIndex = 2;
            this.label3.Text = "By Torleza";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(21, 38);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(107, 18);
            this.label2.TabIndex = 1;
            this.label2.Text = "Version 0.1.1";
            // 
            // Main
            // 
            this.AcceptButton = this.SearchButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Silver;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = new System.Drawing.Size(792, 573);
            this.Controls.Add(this.OrigamiTabs);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(2360, 1280);
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "Main";
            this.Text = "Kirigami 64";
            this.OrigamiTabs.ResumeLayout(false);
            this.tabMain.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.tabText.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.TextPanel.ResumeLayout(false);
            this.TextPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SpeechType)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.tabMonster.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.FormationPanel.ResumeLayout(false);
            this.FormationPanel.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.userpanel1.ResumeLayout(false);
            this.UnitPanel.ResumeLayout(false);
            this.UnitPanel.PerformLayout();
            this.userpanel2.ResumeLayout(false);
            this.MonsterPanel.ResumeLayout(false);
            this.MonsterPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MonsterSpriteMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MonsterCamera)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MonsterShadow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MonsterHP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MonsterSFX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MonsterEXP)).EndInit();
            this.tabSpawn.ResumeLayout(false);
            this.tabSpawn.PerformLayout();
            this.tabAbout.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        #region Constructor And Memory Swapper

        /// <summary>
        /// Only builds the controls. Nothing is read from disk until OpenROM_Click succeeds, so
        /// RomFileCopy stays empty and the tab handler keeps the editing tabs closed.
        /// </summary>
        public Main()
        {
            InitializeComponent();
        }

        /// <summary>
        /// BinaryReader and BinaryWriter use little-endian order while the ROM stores words
        /// big-endian, so every 32-bit value read or written passes through here. On a
        /// little-endian host, bytes 12 34 56 78 read as 0x78563412 and come back as 0x12345678;
        /// applying the swap again before a write restores the file's byte order.
        /// </summary>
        private static uint SwapUInt32(uint value)
        {
            byte[] Swapped = BitConverter.GetBytes(value);
            Array.Reverse(Swapped);
            return BitConverter.ToUInt32(Swapped, 0);
        }

        /// <summary>
        /// Same reversal for 16-bit values: 0xCDAB read from bytes AB CD becomes 0xABCD. Used only
        /// for the two name indexes in ReadMonsterName.
        /// </summary>
        private static ushort SwapUInt16(ushort value)
        {
            byte[] Swapped = BitConverter.GetBytes(value);
            Array.Reverse(Swapped);
            return BitConverter.ToUInt16(Swapped, 0);
        }

        #endregion

        #region Directory Restore

        /// <summary>
        /// Restores the last visited directory
        /// </summary>
        /// <param name="SettingsName">Name of file to load directory from</param>
        /// <returns>Last visited directory</returns>
        private string RestoreDirectory(string SettingsName)
        {
            // Settings live in Data\Directory beside the executable, one file per category plus
            // last.txt. The lookup falls back from the named file to last.txt and finally to the
            // executable's own folder, so the caller always gets a directory path.
            FileInfo DataLocation = new FileInfo(Application.ExecutablePath);

            /* If settings name doesn't exist, use 'last.txt' instead */
            if (!File.Exists(DataLocation.DirectoryName + "\\Data\\Directory\\" + SettingsName))
            {
                if (File.Exists(DataLocation.DirectoryName + "\\Data\\Directory\\last.txt"))
                {
                    // Renaming here makes the read block below open last.txt instead of the
                    // missing category file.
                    SettingsName = "last.txt";
                }
                else
                {
                    // Neither file exists, so no settings folder content is used at all.
                    return DataLocation.DirectoryName;
                }
            }

            /* Read the last visited directory from the settings file */
            if (File.Exists(DataLocation.DirectoryName + "\\Data\\Directory\\" + SettingsName))
            {
                StreamReader Settings = new StreamReader(DataLocation.DirectoryName + "\\Data\\Directory\\" + SettingsName);
                // Only the first line is used. An empty file yields null, which Directory.Exists
                // treats as missing, so it takes the same fallback path as a stale directory.
                string Directory = Settings.ReadLine();

                /* If directory is invalid and last.txt exists, read last.txt instead */
                if (!System.IO.Directory.Exists(Directory))
                {
                    // A stale directory in the category file falls back to last.txt; if last.txt
                    // is also stale, the final check fails and the executable's folder is
                    // returned.
                    if (File.Exists(DataLocation.DirectoryName + "\\Data\\Directory\\last.txt"))
                    {
                        Settings.Close();
                        Settings = new StreamReader(DataLocation.DirectoryName + "\\Data\\Directory\\last.txt");
                        Directory = Settings.ReadLine();
                    }
                }

                // Closes whichever reader is current, the category file or the last.txt reader
                // that replaced it.
                Settings.Close();

                if (System.IO.Directory.Exists(Directory))
                {
                    return Directory;
                }
            }

            /* If no valid setting exists, default to the application's directory. */
            return DataLocation.DirectoryName;
        }

        /// <summary>
        /// Remembers the directory specified
        /// </summary>
        /// <param name="SettingsName">Name of file to save directory into</param>
        /// <param name="Directory">Directory path</param>
        private void RememberDirectory(string SettingsName, string Directory)
        {
            // Writes the same directory twice: once under the category name and once as last.txt,
            // so every category shares the most recent folder as its fallback. StreamWriter
            // creates or overwrites each file but needs the Data\Directory folder to exist
            // already.
            FileInfo DataLocation = new FileInfo(Application.ExecutablePath);

            /* Seperately save the directory for a specified category and the last directory visited */
            StreamWriter Settings = new StreamWriter(DataLocation.DirectoryName + "\\Data\\Directory\\" + SettingsName);
            Settings.WriteLine(Directory);
            Settings.Close();

            Settings = new StreamWriter(DataLocation.DirectoryName + "\\Data\\Directory\\last.txt");
            Settings.WriteLine(Directory);
            Settings.Close();
        }

        #endregion

        #region Set ROM

        /// <summary>
        /// Flow: pick a file, confirm it can be opened for writing, remember its folder, reset the
        /// panels, publish the path, then build both trees. Any exception while building the trees
        /// is treated as a wrong ROM and unloads it.
        /// </summary>
        private void OpenROM_Click(object sender, System.EventArgs e)
        {
            /* Open a Paper Mario (U) ROM file */
            OpenFileDialog SelectROM = new OpenFileDialog();
            SelectROM.Title = "Open Paper Mario ROM";
            SelectROM.Filter = "Paper Mario (U) [!]|*.z64; *.v64; *.rom; *.bin";
            // Starts the dialog in the folder saved under romfile.txt by an earlier successful
            // pick, or one of the fallbacks from RestoreDirectory.
            SelectROM.InitialDirectory = RestoreDirectory("romfile.txt");
            if (SelectROM.ShowDialog() == DialogResult.OK)
            {
                /* Used to test that the ROM is not being used by another application, may cause conflict issues otherwise */
                try
                {
                    // Asking for ReadWrite access also fails for a read-only file, which would
                    // otherwise load fine and fail only at the first save.
                    System.IO.FileStream s = new System.IO.FileStream(SelectROM.FileName, System.IO.FileMode.Open, System.IO.FileAccess.ReadWrite);
                    s.Close();
                }
                catch
                {
                    MessageBox.Show("Unable to open ROM!\nIt may be in use by another application.");
                    return;
                }

                // The folder is remembered before the ROM is validated, so picking a wrong file
                // still moves the dialog's starting folder.
                RememberDirectory("romfile.txt", Path.GetDirectoryName(SelectROM.FileName));

                // Setting the index fires FormationArea_SelectedIndexChanged before RomFileCopy
                // is updated below. That handler therefore sees the previous path, or on a first
                // load an empty one, in which case it skips populating. No event fires if the
                // index is already 0.
                FormationArea.SelectedIndex = 0;

                // Hiding every editing panel keeps values read from a previous ROM from being
                // saved into the new one before a node is selected again.
                MonsterPanel.Visible = false;
                UnitPanel.Visible = false;
                FormationPanel.Visible = false;
                TextPanel.Visible = false;

                SpeechSpecial.Enabled = false;
                SpeechSpecial.Text = "";

                // This assignment fires RomFile_TextChanged, which already copies the path into
                // RomFileCopy; the line below sets the same value again.
                RomFile.Text = SelectROM.FileName;

                RomFileCopy = RomFile.Text;

                /* Clear the monster names that the previous ROM left in the list */
                MonsterList.Items.Clear();

                /* Load all of the ROM's data from selected ROM file */
                try
                {
                    // Must run before PopulateFormationTree, because ReadMonsterName takes monster
                    // names from TextTree nodes and would fail or mislabel units with an empty
                    // tree.
                    PopulateTextTree(); //Build string table file layout
                    PopulateFormationTree(); //Build formation table file layout
                }
                catch
                {
                    // Any exception from either populate call lands here, including a read past
                    // the end of a short file.
                    MessageBox.Show("This does not appear to be a valid Paper Mario (U) ROM.");
                    // Clearing the box also clears RomFileCopy through RomFile_TextChanged, so the
                    // editing tabs are locked again; trees already partly filled are left as they
                    // are.
                    RomFile.Text = "";
                    return;
                }
            }
        }
        #endregion

        #region Text Editor Controls

        /// <summary>
        /// Builds a text string list based from a ROM's string bank offset table
        /// </summary>
        private void PopulateTextTree()
        {
            /* Clear text tree before populating it */
            TextTree.Nodes.Clear();

            /* Loop through parent offsets */
            for (int i = 0; i < 47; i++)
            {
                /* Add parent */
                TextTree.Nodes.Add(new TreeNode());

                /* Loop through child offsets */
                for (int k = 0; k < MAX_LOOPS; k++)
                {
                    /* Read string at offset */
                    string text = ReadString(i, k, true);

                    /* If offset is out of range, exit loop */
                    if (text == null)
                    {
                        // ReadString returns null for the entry that marks the category's end,
                        // after storing the table offset at that index in TextData; that stored
                        // value is the end bound WriteString uses for the category's last string.
                        break;
                    }

                    /* Otherwise add string to tree */
                    TextTree.Nodes[i].Nodes.Add(text);
                }
            }

            // Categories are named by position after loading, so the fixed count of 47 above must
            // match this list. Selecting a category node fires TextTree_AfterSelect, which
            // hides TextPanel.
            TextTree.SelectedNode = TextTree.Nodes[0]; //Set selected node
            // The category node count is fixed above, so these names apply by position; a ROM with
            // a different category layout would show mismatched names.
            TextTree.Nodes[0].Text = "Intro Dialogue";
            TextTree.Nodes[1].Text = "Ending Dialogue";
            TextTree.Nodes[2].Text = "Various Dialogue 1";
            TextTree.Nodes[3].Text = "Various Dialogue 2";
            TextTree.Nodes[4].Text = "Various Dialogue 3";
            TextTree.Nodes[5].Text = "Various Dialogue 4";
            TextTree.Nodes[6].Text = "Various Dialogue 5";
            TextTree.Nodes[7].Text = "Various Dialogue 6";
            TextTree.Nodes[8].Text = "Various Dialogue 7";
            TextTree.Nodes[9].Text = "Various Dialogue 8";
            TextTree.Nodes[10].Text = "Various Dialogue 9";
            TextTree.Nodes[11].Text = "Various Dialogue 10";
            TextTree.Nodes[12].Text = "Chapter 1 Dialogue";
            TextTree.Nodes[13].Text = "Chapter 2 Dialogue";
            TextTree.Nodes[14].Text = "Chapter 3 Dialogue";
            TextTree.Nodes[15].Text = "Chapter 4 Dialogue";
            TextTree.Nodes[16].Text = "Chapter 5 Dialogue";
            TextTree.Nodes[17].Text = "Chapter 6 Dialogue";
            TextTree.Nodes[18].Text = "Chapter 7 Dialogue";
            TextTree.Nodes[19].Text = "Chapter 8 Dialogue";
            TextTree.Nodes[20].Text = "Chapter Intermission";
            TextTree.Nodes[21].Text = "Koopa Koot's Favors";
            TextTree.Nodes[22].Text = "Book-Loving Toad";
            TextTree.Nodes[23].Text = "Toad Town News";
            TextTree.Nodes[24].Text = "Toad Town Underground News";
            TextTree.Nodes[25].Text = "Goombario Area Descriptions";
            TextTree.Nodes[26].Text = "Goombario Character Descriptions";
            TextTree.Nodes[27].Text = "Goombario Object Descriptions";
            TextTree.Nodes[28].Text = "Tattle Log Descriptions";
            TextTree.Nodes[29].Text = "System Messages";
            TextTree.Nodes[30].Text = "Option Selection";
            TextTree.Nodes[31].Text = "Menu Descriptions";
            TextTree.Nodes[32].Text = "Character Letters";
            TextTree.Nodes[33].Text = "Merlons's Foretellings";
            TextTree.Nodes[34].Text = "Merluvlee's Foretellings";
            TextTree.Nodes[35].Text = "Badge & Item Descriptions 1";
            TextTree.Nodes[36].Text = "Badge & Item Descriptions 2";
            TextTree.Nodes[37].Text = "Badge & Item Descriptions 3";
            TextTree.Nodes[38].Text = "Item Names";
            TextTree.Nodes[39].Text = "Shopkeeper Dialogue";
            TextTree.Nodes[40].Text = "Companion Ability Descriptions";
            TextTree.Nodes[41].Text = "Monster Names";
            TextTree.Nodes[42].Text = "Badge Names";
            TextTree.Nodes[43].Text = "Companion Abilities";
            TextTree.Nodes[44].Text = "Quiz Questions";
            TextTree.Nodes[45].Text = "Quiz Answers";
            TextTree.Nodes[46].Text = "Unknown";
        }

        /// <summary>
        /// Reads a string via its string bank offset
        /// </summary>
        /// <param name="ParentIndex">String category index</param>
        /// <param name="ChildIndex">String index</param>
        /// <param name="IgnoreFunctions">Apply and ignore functions</param>
        /// <returns>Text string</returns>
        private string ReadString(int ParentIndex, int ChildIndex, bool IgnoreFunctions)
        {
            /* Open filestream and binaryreader to start reading string data */
            FileStream romfile = new FileStream(RomFileCopy, FileMode.Open, FileAccess.Read);
            // A new stream is opened per call, and PopulateTextTree calls this once per string, so
            // loading reopens the file thousands of times; the streams are closed on both return
            // paths.
            BinaryReader Reader = new BinaryReader(romfile);

            /* Read offset table for parent offset group */
            uint ParentOffset = TEXT_BANK_START + (uint)(ParentIndex * 0x4);
            // Category c's entry is at TEXT_BANK_START + c*4. If category 3's entry holds 0x1000,
            // its string table starts at TEXT_BANK_START + 0x1000.
            Reader.BaseStream.Position = ParentOffset;
            uint TableOffset = TEXT_BANK_START + SwapUInt32(Reader.ReadUInt32());

            /* Read offset for child offset */
            Reader.BaseStream.Position = TableOffset + (uint)(ChildIndex * 0x4);
            // String k's entry is at that table + k*4, also relative to the bank. A string pointer
            // equal to its own table's start is the marker that ends the category, tested just
            // below.
            uint StringOffset = TEXT_BANK_START + SwapUInt32(Reader.ReadUInt32());

            /* If child offset is undefined or out of range, exit */
            if (StringOffset == 0 || StringOffset == TableOffset)
            {
                // Recording the table offset for the end marker gives the category's last string a
                // fixed end bound for WriteString.
                TextData.StringOffset[ParentIndex, ChildIndex] = TableOffset;
                Reader.Close();
                romfile.Close();
                return null;
            }

            /* Otherwise read the offset */
            Reader.BaseStream.Position = StringOffset;

            /* Save string data */
            TextData.StringOffset[ParentIndex, ChildIndex] = StringOffset;

            /* Reset speech bubble properties */
            SpeechType.Value = 0;

            /* Loop until a string break function is found, reading along the way */
            string OutputText = "";
            // Bytes are consumed one at a time until the end byte 253, the same 0xFD that
            // WriteString appends; bytes 242, 252 and 255 introduce headers whose argument bytes
            // are consumed in their branches so they are never decoded as text.
            byte focus = 0;
            while (focus != 253)
            {
                /* Read header */
                focus = Reader.ReadByte();

                /* Timer function */
                if (focus == 242)
                {
                    // The argument byte is always consumed; only its display depends on
                    // IgnoreFunctions. The tree passes true and gets plain text, while the editor
                    // passes false and sees the bracket form that WriteString parses back.
                    string resultingFunc = "[timer " + Reader.ReadByte() + "]";
                    if (!IgnoreFunctions)
                    {
                        OutputText += resultingFunc;
                    }
                }

                /* Speech type function */
                else if (focus == 252)
                {
                    // Setting the control here fires SpeechType_ValueChanged, which enables
                    // SpeechSpecial only for type 5. Type 5 is the one case followed by a 4-byte
                    // big-endian value, shown in hex and written back by WriteString under the
                    // same test.
                    SpeechType.Value = Reader.ReadByte();
                    if (SpeechType.Value == 5)
                    {
                        // If a later type-5 string leaves this set, the value stays until
                        // SpeechType changes, since the handler clears it only when the type is
                        // not 5.
                        SpeechSpecial.Text = SwapUInt32(Reader.ReadUInt32()).ToString("X");
                    }
                }

                /* Main function header */
                else if (focus == 255)
                {
                    // Translator.ReadFunction receives the reader positioned just after the 255
                    // byte and its returned text is appended as is.
                    OutputText += Translator.ReadFunction(Reader, IgnoreFunctions);
                }

                /* Otherwise, unless it is the end of the string, assume focus is text */
                else if (focus != 253)
                {
                    // Each remaining byte maps to text through Translator.ReadText, one byte per
                    // call.
                    OutputText += Translator.ReadText(focus);
                }
            }

            /* Close all streams*/
            Reader.Close();
            // The reader is closed first; the file stream is closed again after it.
            romfile.Close();

            /* Return text string */
            return OutputText;
        }

        /// <summary>
        /// Writes a text string into a ROM
        /// </summary>
        /// <param name="ParentIndex">String category index</param>
        /// <param name="ChildIndex">String index</param>
        private void WriteString(int ParentIndex, int ChildIndex)
        {
            /* Reacquire the offsets for the string */
            long stringstart = TextData.StringOffset[ParentIndex, ChildIndex];
            // The string is rewritten in place, from its own start up to the next string's start,
            // or the category's table after its last string. It never moves and never grows past
            // that slot.
            long stringend = TextData.StringOffset[ParentIndex, ChildIndex + 1];

            /* Open filestream and binarywriter to start writing string data */
            FileStream romfile = new FileStream(RomFileCopy, FileMode.Open, FileAccess.Write);
            // FileMode.Open keeps the file's length, so only the bytes written inside the string's
            // slot change. Bytes between the new terminator and the slot end keep their old
            // contents.
            BinaryWriter Writer = new BinaryWriter(romfile);
            // The string is written back where ReadString found it, the offset recorded in
            // TextData when the tree was built.
            Writer.BaseStream.Position = stringstart;

            //Convert the string to a character array
            char[] StringCharArray = TextDisplay.Text.ToCharArray();

            //Write special properties if the type has been set, if they will fit
            if (SpeechType.Value != 0 && Writer.BaseStream.Position + 2 < stringend)
            {
                // The 252 header and type byte take 2 bytes; the strict less-than keeps at least
                // one byte free for the terminator. With the string at 0x100 and the next at
                // 0x110, 0x102 < 0x110 so the header fits.
                Writer.Write((byte)252);
                Writer.Write((byte)SpeechType.Value);
                if (SpeechType.Value == 5 && Writer.BaseStream.Position + 4 < stringend)
                {
                    // An empty box is written as 0, so the reader still finds its 4 bytes.
                    Writer.Write(SwapUInt32(SpeechSpecial.Text == "" ? 0 : Convert.ToUInt32(SpeechSpecial.Text, 16)));
                }
            }

            //Loop through each character of the array
            for (int i = 0; i < StringCharArray.Length; i++)
            {
                //Get focused character
                char FocusCharacter = StringCharArray[i];
                //Detect what text letter it is from the function
                byte TextValue = Translator.WriteText(FocusCharacter);

                //If it's not a special string
                if (FocusCharacter != '[')
                {
                    //Break if text limit is reached
                    if (Writer.BaseStream.Position + 1 >= stringend)
                    {
                        // Each plain character takes one byte, and this test reserves the slot's
                        // last byte for 0xFD. With stringend 0x110, writing stops when Position
                        // reaches 0x10F, and the terminator lands on 0x10F.
                        break;
                    }
                    //Write normal text if the conversion was successful
                    else if (TextValue != 0xFF)
                    {
                        // Characters for which Translator.WriteText returns 0xFF are dropped
                        // without a message.
                        Writer.Write(TextValue);
                    }
                }
                //If it's a special string
                else
                {
                    // The rest of the text from the bracket onward is split on both bracket
                    // characters, so TagParts[0] is empty and TagParts[1] is the tag body. For
                    // "[timer 5]ab" the parts are "", "timer 5" and "ab"; advancing i by 7 + 1
                    // lands on the closing bracket and the loop's increment steps past it.
                    string[] TagParts;
                    //Split the array where the bracket was found
                    string LeftString = TextDisplay.Text.Substring(i, TextDisplay.Text.Length-i);

                    //Split the string to detect if it is a special character
                    TagParts = LeftString.Split(new char[] { '[', ']' });

                    //Detect what special text it is from the function
                    TextValue = Translator.WriteSpecial(TagParts[1]);

                    //If it's not a function with arguments
                    if (TextValue != 0xFF)
                    {
                        //Break if text limit is reached
                        if (Writer.BaseStream.Position + 1 >= stringend)
                        {
                            // Single-byte tags, such as the button tags appended by the
                            // SpecialCharacter handlers, use the same one-byte-plus-terminator
                            // bound as plain text.
                            break;
                        }
                        //Write text special if the conversion was successful
                        Writer.Write(TextValue);

                        //Add the entire bracket to the counter integer so that writing doesn't continue until the end of the bracket
                        i = i + TagParts[1].Length + 1;
                    }
                    //If it's a function with arguments
                    else
                    {
                        //Split the argument from the base function
                        string[] ArgumentArray = TagParts[1].Split(new char[] { ' ' });

                        //Break if text limit is reached
                        if (Writer.BaseStream.Position + Translator.FunctionLength(ArgumentArray) >= stringend)
                        {
                            // Tags with arguments are split on spaces, so "[print_speed 2
                            // print_characters 1]" becomes four words. Translator.FunctionLength
                            // gives their encoded size, and the whole function is either written
                            // or, if it would reach the slot end, skipped along with everything
                            // after it.
                            break;
                        }
                        //Write the function
                        Translator.WriteFunction(Writer, ArgumentArray);

                        //Add the entire bracket to the counter integer so that writing doesn't continue until the end of the bracket
                        i = i + TagParts[1].Length + 1;
                    }
                }
            }

            //Write terminating character
            Writer.Write((byte)0xFD);

            //Close all streams
            Writer.Close();
            romfile.Close();
        }

        /// <summary>
        /// Event handler for text string tree when a string has been selected
        /// </summary>
        private void TextTree_AfterSelect(object sender, TreeViewEventArgs e)
        {
            /* Display selected string, or category name if not a string */
            TextDisplay.Text = TextTree.SelectedNode.Text;

            // Category nodes have no parent; TextDisplay then shows only the category name and the
            // editing panel is hidden so SaveText_Click cannot run against a category.
            if (TextTree.SelectedNode.Parent != null)
            {
                /* Read string and display it */
                int ParentIndex = TextTree.SelectedNode.Parent.Index;
                int ChildIndex = TextTree.SelectedNode.Index;
                // Rereads the ROM instead of using the node text, because node text was read with
                // functions hidden and saving it would drop every function. The read also resets
                // and reloads SpeechType and SpeechSpecial for this string.
                TextDisplay.Text = ReadString(ParentIndex, ChildIndex, false);

                /* Display ROM offset and unhide text panel */
                TextROMOffset.Text = "0x" + TextData.StringOffset[ParentIndex, ChildIndex].ToString("X");
                // Shows the string's offset as recorded in TextData by the read just above.
                TextPanel.Visible = true;
            }
            else
            {
                /* Hide panel if string is not selected */
                TextPanel.Visible = false;
            }
        }

        /// <summary>
        /// Event handler for function combo box
        /// </summary>
        private void FunctionCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            //Index is preferred due to formattingEnabled
            if(FunctionCombo.SelectedIndex < 0)
                return;

            //Append functions to the text box
            if (FunctionCombo.SelectedIndex == 0) //auto_scroll
            {
                // Branch order follows the order of FunctionCombo's items in InitializeComponent,
                // so inserting or reordering items requires the same change here. InputForm's
                // first argument matches the property read afterwards, ReturnInput8 or
                // ReturnInput16. Each tag is appended at the end of TextDisplay, not at the caret.
                // Setting the index to -1 at the end fires this handler again, which returns at
                // the guard.
                using (InputForm form = new InputForm("8", "auto_scroll", null, null))
                {
                    // ShowDialog is modal, so the property is read only after the prompt closes.
                    form.ShowDialog();
                    TextDisplay.Text += "[auto_scroll " + form.ReturnInput8 + "]";
                }
            }
            else if (FunctionCombo.SelectedIndex == 1) //cancel_text
            {
                // Tags with no argument are appended without a prompt.
                TextDisplay.Text += "[cancel_text]";
            }
            else if (FunctionCombo.SelectedIndex == 2) //print_speed
            {
                // A function with several arguments becomes one bracket of name-value pairs
                // separated by single spaces, matching how WriteString splits the tag into its
                // argument array.
                string Build = "";
                using (InputForm form = new InputForm("8","print_speed",null,null))
                {
                    form.ShowDialog();
                    Build += "[print_speed " + form.ReturnInput8 + " ";
                }

                using (InputForm form = new InputForm("8", "print_characters", null, null))
                {
                    form.ShowDialog();
                    Build += "print_characters " + form.ReturnInput8 + "]";
                }
                TextDisplay.Text += Build;
            }
            else if (FunctionCombo.SelectedIndex == 3) //display_all
            {
                TextDisplay.Text += "[display_all]";
            }
            else if (FunctionCombo.SelectedIndex == 4) //display_graphic
            {
                using (InputForm form = new InputForm("8", "display_graphic", null, null))
                {
                    form.ShowDialog();
                    TextDisplay.Text += "[display_graphic " + form.ReturnInput8 + "]";
                }
            }
            else if (FunctionCombo.SelectedIndex == 5) //graphic_value
            {
                // Six prompts, one per argument, built into a single bracket in the order entered.
                string Build = "";
                using (InputForm form = new InputForm("8", "graphic_value", null, null))
                {
                    form.ShowDialog();
                    Build += "[graphic_value " + form.ReturnInput8 + " ";
                }
                using (InputForm form = new InputForm("8", "graphic_unknown", null, null))
                {
                    form.ShowDialog();
                    Build += "graphic_unknown " + form.ReturnInput8 + " ";
                }
                using (InputForm form = new InputForm("8", "graphic_horizontal", null, null))
                {
                    form.ShowDialog();
                    Build += "graphic_horizontal " + form.ReturnInput8 + " ";
                }
                using (InputForm form = new InputForm("8", "graphic_vertical", null, null))
                {
                    form.ShowDialog();
                    Build += "graphic_vertical " + form.ReturnInput8 + " ";
                }
                using (InputForm form = new InputForm("8", "graphic_background", null, null))
                {
                    form.ShowDialog();
                    Build += "graphic_background " + form.ReturnInput8 + " ";
                }
                using (InputForm form = new InputForm("8", "graphic_transparency", null, null))
                {
                    form.ShowDialog();
                    Build += "graphic_transparency " + form.ReturnInput8 + "]";
                }
                TextDisplay.Text += Build;
            }
            else if (FunctionCombo.SelectedIndex == 6) //icon
            {
                // Uses the 16-bit prompt and ReturnInput16, unlike most branches.
                using (InputForm form = new InputForm("16", "icon", null, null))
                {
                    form.ShowDialog();
                    TextDisplay.Text += "[icon " + form.ReturnInput16 + "]";
                }
            }
            else if (FunctionCombo.SelectedIndex == 7) //cancel_effect
            {
                using (InputForm form = new InputForm("8", "cancel_effect", null, null))
                {
                    form.ShowDialog();
                    TextDisplay.Text += "[cancel_effect " + form.ReturnInput8 + "]";
                }
            }
            else if (FunctionCombo.SelectedIndex == 8) //start_effect
            {
                using (InputForm form = new InputForm("8", "start_effect", null, null))
                {
                    form.ShowDialog();
                    TextDisplay.Text += "[start_effect " + form.ReturnInput8 + "]";
                }
            }
            else if (FunctionCombo.SelectedIndex == 9) //color
            {
                using (InputForm form = new InputForm("8", "color", null, null))
                {
                    form.ShowDialog();
                    TextDisplay.Text += "[color " + form.ReturnInput8 + "]";
                }
            }
            else if (FunctionCombo.SelectedIndex == 10) //font_kerning
            {
                using (InputForm form = new InputForm("8", "font_kerning", null, null))
                {
                    form.ShowDialog();
                    TextDisplay.Text += "[font_kerning " + form.ReturnInput8 + "]";
                }
            }
            else if (FunctionCombo.SelectedIndex == 11) //remember_color
            {
                TextDisplay.Text += "[remember_color]";
            }
            else if (FunctionCombo.SelectedIndex == 12) //reset_font
            {
                TextDisplay.Text += "[reset_font]";
            }
            else if (FunctionCombo.SelectedIndex == 13) //restore_color
            {
                TextDisplay.Text += "[restore_color]";
            }
            else if (FunctionCombo.SelectedIndex == 14) //font_size
            {
                string Build = "";
                using (InputForm form = new InputForm("8", "font_height", null, null))
                {
                    form.ShowDialog();
                    Build += "[font_height " + form.ReturnInput8 + " ";
                }
                using (InputForm form = new InputForm("8", "font_width", null, null))
                {
                    form.ShowDialog();
                    Build += "font_width " + form.ReturnInput8 + "]";
                }
                TextDisplay.Text += Build;
            }
            else if (FunctionCombo.SelectedIndex == 15) //argument
            {
                using (InputForm form = new InputForm("8", "argument", null, null))
                {
                    form.ShowDialog();
                    TextDisplay.Text += "[argument " + form.ReturnInput8 + "]";
                }
            }
            else if (FunctionCombo.SelectedIndex == 16) //no_hide
            {
                TextDisplay.Text += "[no_hide]";
            }
            else if (FunctionCombo.SelectedIndex == 17) //goombario
            {
                TextDisplay.Text += "[goombario]";
            }
            else if (FunctionCombo.SelectedIndex == 18) //timer
            {
                using (InputForm form = new InputForm("8", "timer", null, null))
                {
                    form.ShowDialog();
                    TextDisplay.Text += "[timer " + form.ReturnInput8 + "]";
                }
            }
            else if (FunctionCombo.SelectedIndex == 19) //padding_left
            {
                // Also uses the 16-bit prompt, like the icon branch.
                using (InputForm form = new InputForm("16", "padding_left", null, null))
                {
                    form.ShowDialog();
                    TextDisplay.Text += "[padding_left " + form.ReturnInput16 + "]";
                }
            }
            else if (FunctionCombo.SelectedIndex == 20) //padding_middle
            {
                using (InputForm form = new InputForm("8", "padding_middle", null, null))
                {
                    form.ShowDialog();
                    TextDisplay.Text += "[padding_middle " + form.ReturnInput8 + "]";
                }
            }
            else if (FunctionCombo.SelectedIndex == 21) //padding_tab
            {
                using (InputForm form = new InputForm("8", "padding_tab", null, null))
                {
                    form.ShowDialog();
                    TextDisplay.Text += "[padding_tab " + form.ReturnInput8 + "]";
                }
            }
            else if (FunctionCombo.SelectedIndex == 22) //padding_top
            {
                using (InputForm form = new InputForm("8", "padding_top", null, null))
                {
                    form.ShowDialog();
                    TextDisplay.Text += "[padding_top " + form.ReturnInput8 + "]";
                }
            }
            else if (FunctionCombo.SelectedIndex == 23) //page_end
            {
                TextDisplay.Text += "[page_end]";
            }
            else if (FunctionCombo.SelectedIndex == 24) //page_start
            {
                TextDisplay.Text += "[page_start]";
            }
            else if (FunctionCombo.SelectedIndex == 25) //answer_id
            {
                using (InputForm form = new InputForm("8", "answer_id", null, null))
                {
                    form.ShowDialog();
                    TextDisplay.Text += "[answer_id " + form.ReturnInput8 + "]";
                }
            }
            else if (FunctionCombo.SelectedIndex == 26) //selection_default
            {
                using (InputForm form = new InputForm("8", "selection_default", null, null))
                {
                    form.ShowDialog();
                    TextDisplay.Text += "[selection_default " + form.ReturnInput8 + "]";
                }
            }
            else if (FunctionCombo.SelectedIndex == 27) //selection_id
            {
                using (InputForm form = new InputForm("8", "selection_id", null, null))
                {
                    form.ShowDialog();
                    TextDisplay.Text += "[selection_id " + form.ReturnInput8 + "]";
                }
            }
            else if (FunctionCombo.SelectedIndex == 28) //selection_total
            {
                using (InputForm form = new InputForm("8", "selection_total", null, null))
                {
                    form.ShowDialog();
                    TextDisplay.Text += "[selection_total " + form.ReturnInput8 + "]";
                }
            }
            else if (FunctionCombo.SelectedIndex == 29) //speech_sound
            {
                using (InputForm form = new InputForm("8", "speech_sound", null, null))
                {
                    form.ShowDialog();
                    TextDisplay.Text += "[speech_sound " + form.ReturnInput8 + "]";
                }
            }
            else if (FunctionCombo.SelectedIndex == 30) //speech_volume
            {
                using (InputForm form = new InputForm("8", "speech_volume", null, null))
                {
                    form.ShowDialog();
                    TextDisplay.Text += "[speech_volume " + form.ReturnInput8 + "]";
                }
            }

            //Reset the combobox index so that the previously selected function can be applied
            FunctionCombo.SelectedIndex = -1;
        }

        /// <summary>
        /// Event handler for hovering over the function combo box
        /// </summary>
        private void FunctionCombo_MouseHover(object sender, EventArgs e)
        {
            
        }
        #endregion

        #region Monster Editor Controls

        /// <summary>
        /// Builds a formation string list based from a ROM's formation table file
        /// </summary>
        private void PopulateFormationTree()
        {
            /* Clear formation tree before populating it */
            FormationTree.Nodes.Clear();

            /* Open filestream and binaryreader to start reading formation data */
            FileStream romfile = new FileStream(RomFileCopy, FileMode.Open, FileAccess.Read);
            // Reads only the area selected in FormationArea, so UnitData and the tree describe
            // that area alone until the selection changes.
            BinaryReader Reader = new BinaryReader(romfile);

            /* Read area start offset from table */
            Reader.BaseStream.Position = MONSTER_BANK_START + FormationArea.SelectedIndex * 0x20 + 0x4;
            // Reads the words at +0x4 and +0xC of the area's entry. Their difference, kept as
            // unsigned, wraps modulo 2^32, so adding it to a RAM pointer still yields the ROM
            // offset when the RAM value is the larger. For example, +0x4 = 0x200000 and +0xC =
            // 0x100000 give 0x100000, so RAM 0x100500 maps to ROM 0x200500.
            uint RAMToROM = SwapUInt32(Reader.ReadUInt32());

            /* Read difference (RAM/ROM) between area start offsets */
            Reader.BaseStream.Position += 0x4;
            // After this read the stream sits at +0x10, where the formation table's RAM start and
            // end follow.
            RAMToROM -= SwapUInt32(Reader.ReadUInt32());

            /* Save difference */
            FormationData.Difference[FormationArea.SelectedIndex] = RAMToROM;

            /* Read start and end of formation data */
            uint FormationBankStart = SwapUInt32(Reader.ReadUInt32()) + RAMToROM;
            // Subtracting 20 drops the last 20-byte record from the loop: with start 0x1000 and a
            // raw end of 0x1064, the end becomes 0x1050 and records at 0x1000, 0x1014, 0x1028 and
            // 0x103C are read, four formations.
            uint FormationBankEnd = SwapUInt32(Reader.ReadUInt32()) + RAMToROM - 20;

            // Stored per area; ReadFormationData, WriteFormationData and the unit buttons add
            // index*20 to this to reach a formation's record.
            FormationData.Offset[FormationArea.SelectedIndex] = FormationBankStart;

            /* Loop between offsets, reading formation data until it is out of bank range */
            for (int i = 0; FormationBankStart + (i * 0x14) < FormationBankEnd; i++)
            {
                /* Seek passed formation RAM offset */
                Reader.BaseStream.Position = FormationBankStart + (i * 0x14) + 4;

                /* Read monster offset table data */
                uint MonstersCount = SwapUInt32(Reader.ReadUInt32());
                // Each 20-byte record holds the unit count at +4 and the unit table's RAM pointer
                // at +8; the pointer becomes a ROM offset with the same area difference.
                uint MonsterTableOffset = SwapUInt32(Reader.ReadUInt32()) + RAMToROM;

                /* Add node for formation id */
                FormationTree.Nodes.Add(new TreeNode());
                // Formation numbers are shown one-based with the unit count in brackets, while
                // node indexes stay zero-based for every array lookup.
                FormationTree.Nodes[i].Text = "Formation " + (i + 1) + " [" + MonstersCount + "]";

                // Later unit reads and writes take the table address and count from here, not from
                // the ROM, until the tree is rebuilt.
                UnitData.Offset[i] = MonsterTableOffset;
                UnitData.Count[i] = MonstersCount;

                /* Read and populate the monster table */
                ReadMonsterTable(MonsterTableOffset, MonstersCount, i);
            }

            /* Select first formation */
            FormationTree.SelectedNode = FormationTree.Nodes[0];

            /* Close streams */
            Reader.Close();
            // The stream stays open across the ReadMonsterTable calls above, which open their own
            // read-only streams on the same file.
            romfile.Close();
        }

        /// <summary>
        /// Reads the monster table
        /// </summary>
        /// <param name="MonsterTableOffset">Start offset of monster tables</param>
        /// <param name="MonstersCount">Total amount of monsters in current formation</param>
        /// <param name="FormationNode">Index of the formation's node</param>
        private void ReadMonsterTable(uint MonsterTableOffset, uint MonstersCount, int FormationNode)
        {
            // Opened while PopulateFormationTree's read-only stream is still open; the default
            // sharing for read access allows both, and ReadMonsterName opens a third.
            FileStream romfile = new FileStream(RomFileCopy, FileMode.Open, FileAccess.Read);
            BinaryReader Reader = new BinaryReader(romfile);

            // On any failure the message is shown and this formation keeps only the units added so
            // far; the caller's loop continues with the next formation.
            try
            {
                /* Loop through selected formation's monsters */
                for (int k = 0; k < MonstersCount; k++)
                {
                    /* Seek RAM offset of monster */
                    Reader.BaseStream.Position = MonsterTableOffset + (k * 28);

                    /* Read RAM offset of monster, which points to data */
                    MonsterData.PointerOffset[FormationNode,k] = SwapUInt32(Reader.ReadUInt32());

                    /* Add node for monster and see if it's listed */
                    FormationTree.Nodes[FormationNode].Nodes.Add(new TreeNode());
                    // Each unit entry is 28 bytes and starts with the RAM pointer of its monster
                    // data. The name is read twice per unit, once for the deduplicated list and
                    // once for the node text; a read failure in ReadMonsterName yields the pointer
                    // in hex as the name.
                    UpdateMonsterList(ReadMonsterName(MonsterData.PointerOffset[FormationNode, k]), MonsterData.PointerOffset[FormationNode, k]);

                    /* Read monster name and display it */
                    FormationTree.Nodes[FormationNode].Nodes[k].Text = ReadMonsterName(MonsterData.PointerOffset[FormationNode, k]);
                }
            }
            catch
            {
                MessageBox.Show("Failed to read monster table!");
                Reader.Close();
                romfile.Close();
                return;
            }

            /* Close streams */
            Reader.Close();
            romfile.Close();
        }

        /// <summary>
        /// Updates a monster list
        /// </summary>
        /// <param name="MonsterName">Name of Monster</param>
        /// <param name="MonsterOffset">Offset of Monster</param>
        public void UpdateMonsterList(string MonsterName, uint MonsterOffset)
        {
            /* Loop through listed monsters to check for duplicates, exit if there's one found */
            int id = 0;
            // id counts up to the number of items, so after a full pass it equals the index the
            // new item will take, keeping MonsterOffset aligned with MonsterList.Items.
            foreach (string item in MonsterList.Items)
            {
                // A duplicate needs both a matching name and a matching pointer; two monsters with
                // the same name but different data pointers get separate list entries.
                if (item == MonsterName && MonsterData.MonsterOffset[id] == MonsterOffset)
                {
                    return;
                }
                id++;
            }

            /* Assign monster offset to index so that it can be found */
            MonsterData.MonsterOffset[id] = MonsterOffset;

            /* Otherwise add new monster to list */
            MonsterList.Items.Add(MonsterName);
        }

        /// <summary>
        /// Finds a monster in position
        /// </summary>
        /// <param name="MonsterName">Name of Monster</param>
        /// <param name="MonsterOffset">Offset of Monster</param>
        public void FindMonsterList(string MonsterName, uint MonsterOffset)
        {
            /* Loop through listed monsters starting at top */
            int id = 0;
            // The scan does not stop on a match, so the last matching item is selected. With no
            // match, the list keeps its previous selection, which WriteUnitData would then save.
            foreach (string item in MonsterList.Items)
            {
                /* If monster sharing the same name and offset has been found, select it */
                if (item == MonsterName && MonsterData.MonsterOffset[id] == MonsterOffset)
                {
                    MonsterList.SelectedIndex = id;
                }
                id++;
            }
        }

        /// <summary>
        /// Event handler for formation tree when a monster has been selected
        /// </summary>
        private void FormationTree_AfterSelect(object sender, TreeViewEventArgs e)
        {
            /* Read specified values depending on what node has been selected */
            if (FormationTree.SelectedNode.Parent != null)
            {
                // Unit data is read first; both reads use the selected node's indexes, with the
                // parent as formation and the node as unit.
                ReadUnitData();
                ReadMonsterData();

                MonsterPanel.Visible = true;
                UnitPanel.Visible = true;
                FormationPanel.Visible = false;
            }
            else
            {
                // A top-level node is a formation, so only the formation panel is shown.
                ReadFormationData();

                MonsterPanel.Visible = false;
                UnitPanel.Visible = false;
                FormationPanel.Visible = true;
            }
        }

        /// <summary>
        /// Reads monster name from the monster data offset
        /// </summary>
        /// <param name="offset">RAM offset of monster</param>
        /// <returns>Monster name</returns>
        private string ReadMonsterName(uint offset)
        {
            /* Open filestream and binaryreader to start reading monster data */
            FileStream romfile = new FileStream(RomFileCopy, FileMode.Open, FileAccess.Read);
            // Another stream is opened per call; this method runs twice per unit during tree
            // building and once per unit selection.
            BinaryReader Reader = new BinaryReader(romfile);

            /* Setup variable to be used */
            ushort ParentIndex = 0;
            ushort ChildIndex = 0;

            // The name byte sits at +5 in the monster's data block, found by adding the current
            // area's difference to the RAM pointer. That byte indexes the 4-byte entries at
            // NAME_BANK_START: a byte of 3 reads the entry at NAME_BANK_START + 0xC.
            try
            {
                /* Seek monster name data offset */
                Reader.BaseStream.Position = offset + FormationData.Difference[FormationArea.SelectedIndex] + 0x5;

                /* Seek string offset from name data offset using name string offset table */
                Reader.BaseStream.Position = NAME_BANK_START + (Reader.ReadByte() * 4);

                /* Retrieve parent/child indexes from the string data offsets */
                ParentIndex = SwapUInt16(Reader.ReadUInt16());
                ChildIndex = SwapUInt16(Reader.ReadUInt16());
            }
            catch
            {
                Reader.Close();
                romfile.Close();
                // A failed seek or read falls back to the pointer in hex, so the unit still gets a
                // label.
                return offset.ToString("X");
            }

            /* Close streams */
            Reader.Close();
            // The tree lookup below sits outside the try: indexes beyond the loaded categories
            // throw to the caller, whose own catch reports the failure. The returned name is node
            // text, read with functions hidden, and depends on PopulateTextTree having run.
            romfile.Close();

            /* Return string based on monster string index */
            return TextTree.Nodes[ParentIndex].Nodes[ChildIndex].Text;
        }

        /// <summary>
        /// Reads data from selected monster
        /// </summary>
        private void ReadMonsterData()
        {
            int ParentIndex;
            int ChildIndex;
            ParentIndex = FormationTree.SelectedNode.Parent.Index;
            ChildIndex = FormationTree.SelectedNode.Index;
            // The pointer is a RAM address; adding the current area's difference gives the ROM
            // offset used for reading and shown as the ROM offset.
            uint offset = MonsterData.PointerOffset[ParentIndex, ChildIndex] + FormationData.Difference[FormationArea.SelectedIndex];

            /* Display monster data ROM and RAM offset */
            MonsterROMOffset.Text = "0x" + offset.ToString("X");
            MonsterRAMOffset.Text = "0x" + MonsterData.PointerOffset[ParentIndex, ChildIndex].ToString("X");

            /* Open filestream and binaryreader to start reading monster data */
            FileStream romfile = new FileStream(RomFileCopy, FileMode.Open, FileAccess.Read);
            // The block layout, relative to its start: +2 flags, +5 name/sound byte (the same byte
            // ReadMonsterName uses), +6 EXP, +7 HP, +9 sprite mode, +0xC to +0x1F five hex words,
            // +0x20 shadow, +0x21 camera, +0x24 status position. The skipped bytes are neither
            // shown nor written.
            BinaryReader Reader = new BinaryReader(romfile);
            
            /* Read data required for monster */
            try
            {
                /* Seek monster bank data offset */
                Reader.BaseStream.Position = offset + 0x2;

                /* Read monster properties */
                byte Bitstorage = Reader.ReadByte();

                // Each checkbox mirrors one bit of the flag byte: 0x02, 0x08, 0x40 and 0x80 in the
                // order shown; the other bits are not displayed.
                if ((Bitstorage & 0x02) != 0)
                MonsterFlying.Checked = true;
                else
                MonsterFlying.Checked = false;

                if ((Bitstorage & 0x08) != 0)
                MonsterBlockingJump.Checked = true;
                else
                MonsterBlockingJump.Checked = false;

                if ((Bitstorage & 0x40) != 0)
                MonsterNonHostile.Checked = true;
                else
                MonsterNonHostile.Checked = false;

                if ((Bitstorage & 0x80) != 0)
                MonsterHuff.Checked = true;
                else
                MonsterHuff.Checked = false;

                /* Read monster properties */
                Reader.BaseStream.Position += 0x2;
                MonsterSFX.Value = Reader.ReadByte();
                MonsterEXP.Value = Reader.ReadByte();
                // The byte is cast to a signed value to fit the control's range of -128 to 127, so
                // a stored 0xFF shows as -1.
                MonsterHP.Value = (sbyte)Reader.ReadByte();
                Reader.BaseStream.Position += 0x1;
                // Same signed reading as HP, for the same -128 to 127 range.
                MonsterSpriteMode.Value = (sbyte)Reader.ReadByte();
                Reader.BaseStream.Position += 0x2;

                /* Read monster string offsets */
                MonsterSpriteSet.Text = SwapUInt32(Reader.ReadUInt32()).ToString("X");
                MonsterMove.Text = SwapUInt32(Reader.ReadUInt32()).ToString("X");
                MonsterStatusEffect.Text = SwapUInt32(Reader.ReadUInt32()).ToString("X");
                MonsterRun.Text = SwapUInt32(Reader.ReadUInt32()).ToString("X");
                MonsterAway.Text = SwapUInt32(Reader.ReadUInt32()).ToString("X");

                /* Read monster properties */
                MonsterShadow.Value = Reader.ReadByte();
                MonsterCamera.Value = Reader.ReadByte();
                Reader.BaseStream.Position += 0x2;
                MonsterStatusPosition.Text = SwapUInt32(Reader.ReadUInt32()).ToString("X");
            }
            catch
            {
                // Controls set before the failing read keep their new values and later ones keep
                // the previous monster's, so the panel can show a mix after this message.
                MessageBox.Show("Failed to read monster data!");
            }

            /* Close streams */
            Reader.Close();
            romfile.Close();
        }

        /// <summary>
        /// Writes data into a monster
        /// </summary>
        private void WriteMonsterData()
        {
            int ParentIndex;
            int ChildIndex;
            ParentIndex = FormationTree.SelectedNode.Parent.Index;
            ChildIndex = FormationTree.SelectedNode.Index;
            // Same ROM offset computation as ReadMonsterData, so a save writes to the block that
            // was just displayed.
            uint offset = MonsterData.PointerOffset[ParentIndex, ChildIndex] + FormationData.Difference[FormationArea.SelectedIndex];
            
            /* Open filestream and binarywriter to start writing monster data */
            FileStream romfile = new FileStream(RomFileCopy, FileMode.Open, FileAccess.ReadWrite);
            // Opened for ReadWrite because the flag byte is read before being rewritten; the
            // writer shares this stream and its position.
            BinaryWriter Writer = new BinaryWriter(romfile);
            
            /* Write data required for monster */
            try
            {
                /* Seek monster bank data offset */
                Writer.BaseStream.Position = offset + 0x2;

                /* Write monster properties */
                byte Bitstorage = (byte)(romfile.ReadByte() & ~0xCA);
                // The single-byte read advanced the position, so it is reset to write the merged
                // flag byte over the same place.
                Writer.BaseStream.Position = offset + 0x2;

                // The stored flag byte keeps its other bits, and only these four are set from the
                // boxes. They start cleared, so adding them equals OR-ing them.
                if (MonsterFlying.Checked)
                Bitstorage += 0x2;

                if (MonsterBlockingJump.Checked)
                Bitstorage += 0x8;

                if (MonsterNonHostile.Checked)
                Bitstorage += 0x40;

                if (MonsterHuff.Checked)
                Bitstorage += 0x80;

                // The mask ~0xCA clears 0x02, 0x08, 0x40 and 0x80 together (0x02 + 0x08 + 0x40 +
                // 0x80 = 0xCA). A stored 0x4F with only flying checked becomes 0x4F & 0x35 = 0x05,
                // then 0x07.
                Writer.Write(Bitstorage);

                /* Write monster properties */
                Writer.BaseStream.Position += 0x2;
                Writer.Write((byte)MonsterSFX.Value);
                Writer.Write((byte)MonsterEXP.Value);
                // Convert.ToSByte keeps the control's signed value; -1 is written as the byte
                // 0xFF.
                Writer.Write(Convert.ToSByte(MonsterHP.Value));
                Writer.BaseStream.Position += 0x1;
                Writer.Write(Convert.ToSByte(MonsterSpriteMode.Value));
                Writer.BaseStream.Position += 0x2;

                /* Write monster string offsets */
                Writer.Write(SwapUInt32(Convert.ToUInt32(MonsterSpriteSet.Text, 16)));
                Writer.Write(SwapUInt32(Convert.ToUInt32(MonsterMove.Text, 16)));
                Writer.Write(SwapUInt32(Convert.ToUInt32(MonsterStatusEffect.Text, 16)));
                Writer.Write(SwapUInt32(Convert.ToUInt32(MonsterRun.Text, 16)));
                Writer.Write(SwapUInt32(Convert.ToUInt32(MonsterAway.Text, 16)));

                /* Write monster properties */
                Writer.Write((byte)MonsterShadow.Value);
                Writer.Write((byte)MonsterCamera.Value);
                Writer.BaseStream.Position += 0x2;
                Writer.Write(SwapUInt32(Convert.ToUInt32(MonsterStatusPosition.Text, 16)));
            }
            catch
            {
                MessageBox.Show("Failed to write monster data!");
            }

            /* Close streams */
            Writer.Close();
            romfile.Close();
            
            // Rereads from the ROM so the panel shows what was actually stored.
            ReadMonsterData();
        }

        /// <summary>
        /// Reads Unit Data for current formation
        /// </summary>
        private void ReadUnitData()
        {
            int ParentIndex;
            int ChildIndex;
            ParentIndex = FormationTree.SelectedNode.Parent.Index;
            ChildIndex = FormationTree.SelectedNode.Index;
            // Unit entries are 28 bytes each, laid out one after another from the formation's unit
            // table recorded in UnitData.
            uint offset = UnitData.Offset[ParentIndex] + ((uint)ChildIndex * 28);

            /* Display unit data ROM and RAM offset */
            UnitROMOffset.Text = "0x" + offset.ToString("X");
            // RAM offset is the ROM offset minus the area difference, the reverse of the
            // conversion used everywhere else.
            UnitRAMOffset.Text = "0x" + (offset - FormationData.Difference[FormationArea.SelectedIndex]).ToString("X");

            /* Open filestream and binaryreader to start reading monster data */
            FileStream romfile = new FileStream(RomFileCopy, FileMode.Open, FileAccess.Read);
            BinaryReader Reader = new BinaryReader(romfile);
            
            /* Read data required for monster */
            try
            {
                /* Seek unit data offset */
                Reader.BaseStream.Position = offset;

                /* Read monster position */
                uint MonsterOffset = SwapUInt32(Reader.ReadUInt32());
                // Word +0 is the monster pointer, used to select the matching MonsterList item; +4
                // is the field position and +8 the move priority. The remaining 16 bytes of the
                // entry are not shown.
                FindMonsterList(ReadMonsterName(MonsterOffset), MonsterOffset);
                UnitPosition.Text = SwapUInt32(Reader.ReadUInt32()).ToString("X");
                UnitPriority.Text = SwapUInt32(Reader.ReadUInt32()).ToString("X");
            }
            catch
            {
                MessageBox.Show("Failed to read unit data!");
            }

            /* Close streams */
            Reader.Close();
            romfile.Close();
        }

        /// <summary>
        /// Writes Unit Data changes to selected monster
        /// </summary>
        private void WriteUnitData()
        {
            int ParentIndex;
            int ChildIndex;
            ParentIndex = FormationTree.SelectedNode.Parent.Index;
            ChildIndex = FormationTree.SelectedNode.Index;

            /* Open filestream and binarywriter to start writing monster data */
            FileStream romfile = new FileStream(RomFileCopy, FileMode.Open, FileAccess.Write);
            // FileMode.Open with write access changes only the 12 bytes written below.
            BinaryWriter Writer = new BinaryWriter(romfile);

            /* Write data required for monster */
            try
            {
                /* Seek unit data offset */
                Writer.BaseStream.Position = UnitData.Offset[ParentIndex] + ((uint)ChildIndex * 28);

                /* Write monster position */
                MonsterData.Position[ParentIndex, ChildIndex] = Convert.ToUInt32(UnitPosition.Text, 16);

                // Writes the pointer of the monster chosen in MonsterList, not the one originally
                // read. With nothing selected, index -1 throws before any byte is written and the
                // message appears.
                Writer.Write(SwapUInt32(MonsterData.MonsterOffset[MonsterList.SelectedIndex]));
                Writer.Write(SwapUInt32(Convert.ToUInt32(UnitPosition.Text, 16)));
                Writer.Write(SwapUInt32(Convert.ToUInt32(UnitPriority.Text, 16)));
            }
            catch
            {
                MessageBox.Show("Failed to save unit data!");
            }

            //Close streams
            Writer.Close();
            romfile.Close();

            //update node
            PopulateFormationTree();
            // PopulateFormationTree rebuilds every node, dropping the selection; selecting the
            // same unit by index fires FormationTree_AfterSelect, which rereads both panels.
            FormationTree.SelectedNode = FormationTree.Nodes[ParentIndex].Nodes[ChildIndex];
        }

        /// <summary>
        /// Reads data from current formation
        /// </summary>
        private void ReadFormationData()
        {
            int ChildIndex;
            // Formation records are 20 (0x14) bytes, indexed from the area's formation table.
            ChildIndex = FormationTree.SelectedNode.Index;

            /* Open filestream and binaryreader to start reading formation data */
            FileStream romfile = new FileStream(RomFileCopy, FileMode.Open, FileAccess.Read);
            BinaryReader Reader = new BinaryReader(romfile);

            /* Read formation data */
            try
            {
                /* Seek RAM offset */
                Reader.BaseStream.Position = MONSTER_BANK_START + (FormationArea.SelectedIndex * 0x20) + 0x10;

                /* Display formation ROM and RAM offset */
                FormationROMOffset.Text = "0x" + (FormationData.Offset[FormationArea.SelectedIndex] + (ChildIndex * 20)).ToString("X");
                // The ROM offset comes from the stored table start and the RAM offset from the
                // area entry's +0x10 word, each advanced by index * 20.
                FormationRAMOffset.Text = "0x" + ((uint)(SwapUInt32(Reader.ReadUInt32()) + (ChildIndex * 20))).ToString("X");

                /* Seek formation start offset */
                Reader.BaseStream.Position = FormationData.Offset[FormationArea.SelectedIndex] + (ChildIndex * 0x14) + 8;
                // Word +8 of the record is the unit table's RAM pointer, shown in hex as the
                // formation's start offset.
                FormationIndex.Text = SwapUInt32(Reader.ReadUInt32()).ToString("X");
            }
            catch
            {
                MessageBox.Show("Failed to read formation data!");
            }

            /* Close Streams */
            Reader.Close();
            romfile.Close();
        }

        /// <summary>
        /// Writes data into a formation
        /// </summary>
        private void WriteFormationData()
        {
            int ChildIndex;
            ChildIndex = FormationTree.SelectedNode.Index;

            /* Open filestream and binarywriter to start writing formation data */
            FileStream romfile = new FileStream(RomFileCopy, FileMode.Open, FileAccess.Write);
            BinaryWriter Writer = new BinaryWriter(romfile);

            /* Write formation data */
            try
            {
                /* Seek formation start offset */
                Writer.BaseStream.Position = FormationData.Offset[FormationArea.SelectedIndex] + (ChildIndex * 0x14) + 8;
                // Writes the raw RAM pointer; the next PopulateFormationTree adds the area
                // difference to it, so the formation's units are then read from the new place.
                Writer.Write(SwapUInt32(Convert.ToUInt32(FormationIndex.Text, 16)));
            }
            catch
            {
                MessageBox.Show("Failed to save formation data!");
            }

            /* Close Streams */
            Writer.Close();
            romfile.Close();

            //update node
            PopulateFormationTree();
            // Reselecting the formation node fires the AfterSelect handler, which rereads the
            // formation panel from the ROM.
            FormationTree.SelectedNode = FormationTree.Nodes[ChildIndex];
        }
        #endregion

        #region Various Text Editor Functions

        /// <summary>
        /// Event handler for hide function checkbox
        /// </summary>
        private void HideFunctions_CheckedChanged(object sender, EventArgs e)
        {
            /* Rebuild text tree to show/hide functions */
            PopulateTextTree();
        }

        /// <summary>
        /// Event handler for control tabs
        /// </summary>
        private void OrigamiTabs_SelectedIndexChanged(object sender, EventArgs e)
        {
            /* Prevent the user from accessing panels that fail without a ROM */
            if (OrigamiTabs.SelectedIndex != 0 && OrigamiTabs.SelectedIndex != OrigamiTabs.TabCount-1 && RomFileCopy == "")
            {
                // The first tab holds the Open button and the last the About page; every other tab
                // needs a loaded ROM.
                MessageBox.Show("Load a ROM file first!");
                // Changing the index fires this handler again, which then passes because index 0
                // is allowed.
                OrigamiTabs.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Event handler
        /// </summary>
        private void SpecialCharacter1_Click(object sender, EventArgs e) //[O]
        {
            // The bracket tags appended by these buttons are encoded by WriteString as single
            // bytes through Translator.WriteSpecial; each is appended at the end of the text, not
            // at the caret.
            TextDisplay.Text += "[O]";
        }

        /// <summary>
        /// Event handler
        /// </summary>
        private void SpecialCharacter2_Click(object sender, EventArgs e) //[X]
        {
            TextDisplay.Text += "[X]";
        }

        /// <summary>
        /// Event handler
        /// </summary>
        private void SpecialCharacter3_Click(object sender, EventArgs e) //[A]
        {
            TextDisplay.Text += "[A]";
        }

        /// <summary>
        /// Event handler
        /// </summary>
        private void SpecialCharacter4_Click(object sender, EventArgs e) //[B]
        {
            TextDisplay.Text += "[B]";
        }

        /// <summary>
        /// Event handler
        /// </summary>
        private void SpecialCharacter5_Click(object sender, EventArgs e) //[L]
        {
            TextDisplay.Text += "[L]";
        }

        /// <summary>
        /// Event handler
        /// </summary>
        private void SpecialCharacter6_Click(object sender, EventArgs e) //[R]
        {
            TextDisplay.Text += "[R]";
        }

        /// <summary>
        /// Event handler
        /// </summary>
        private void SpecialCharacter7_Click(object sender, EventArgs e) //[Z]
        {
            TextDisplay.Text += "[Z]";
        }

        /// <summary>
        /// Event handler
        /// </summary>
        private void SpecialCharacter8_Click(object sender, EventArgs e) //[C-UP]
        {
            TextDisplay.Text += "[C-UP]";
        }

        /// <summary>
        /// Event handler
        /// </summary>
        private void SpecialCharacter9_Click(object sender, EventArgs e) //[C-DN]
        {
            TextDisplay.Text += "[C-DN]";
        }

        /// <summary>
        /// Event handler
        /// </summary>
        private void SpecialCharacter10_Click(object sender, EventArgs e) //[C-LT]
        {
            TextDisplay.Text += "[C-LT]";
        }

        /// <summary>
        /// Event handler
        /// </summary>
        private void SpecialCharacter11_Click(object sender, EventArgs e) //[C-RT]
        {
            TextDisplay.Text += "[C-RT]";
        }

        /// <summary>
        /// Event handler
        /// </summary>
        private void SpecialCharacter12_Click(object sender, EventArgs e) //[START]
        {
            TextDisplay.Text += "[START]";
        }
        #endregion

        #region Various Monster Editor Functions

        /// <summary>
        /// Event handler for area dropdownbox
        /// </summary>
        private void FormationArea_SelectedIndexChanged(object sender, EventArgs e)
        {
            /* Clear monster name list */
            MonsterList.Items.Clear();

            /* Repopulate formation tree */
            if (RomFileCopy != "")
            {
                // The list is cleared first because MonsterData.MonsterOffset is index-parallel to
                // it; refilling from the new area keeps both in step. Without a ROM the tree is
                // not rebuilt.
                PopulateFormationTree();
            }

            /* Select root index */
            FormationTree.SelectedNode = FormationTree.TopNode;
        }

        /// <summary>
        /// Event handler to expand all nodes
        /// </summary>
        private void FormationExpand_Click(object sender, EventArgs e)
        {
            FormationTree.ExpandAll();
        }

        /// <summary>
        /// Event handler to collapse all nodes
        /// </summary>
        private void FormationCollapse_Click(object sender, EventArgs e)
        {
            FormationTree.CollapseAll();
        }

        /// <summary>
        /// Event handler to save selected monster
        /// </summary>
        private void SaveMonster_Click(object sender, EventArgs e)
        {
            WriteMonsterData();
        }

        /// <summary>
        /// Event handler to save selected unit
        /// </summary>
        private void SaveUnit_Click(object sender, EventArgs e)
        {
            WriteUnitData();
        }

        #endregion

        #region Help Panels

        private void label14_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Controls how effective status items (Such as Sleepy Sheep) will be against the enemy.");
        }

        private void label16_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Not fully understood, but it is related to the sprite set in use.");
        }

        private void MonsterList_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void label8_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Controls the monster's name and sound effects played while moving.");
        }

        private void label7_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Experience points dropped by the monster - this is altered depending on what level Mario is.");
        }

        private void label5_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Initial/Maximum health of the monster.");
        }

        private void label9_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Points to the sprite set the monster will use.");
        }

        private void label11_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Controls the moves the monster will use, this is vulnerable to freezing due to missing animations.");
        }

        private void label21_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Controls the size of the shadow below the monster.");
        }

        private void MonsterCamera_ValueChanged(object sender, EventArgs e)
        {

        }

        private void label6_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Controls the monster's position on the field, this can also point to scripted functions.");
        }

        private void label4_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Higher values will attack before those with lower priority.");
        }

        /// <summary>
        /// Event handler to remove unit
        /// </summary>
        private void RemoveUnit_Click(object sender, EventArgs e)
        {
            // Works whether a unit or a formation is selected; either way the formation's index is
            // used.
            int ParentIndex = 0;

            if (FormationTree.SelectedNode.Parent != null)
            {
                ParentIndex = FormationTree.SelectedNode.Parent.Index;
            }
            else
            {
                ParentIndex = FormationTree.SelectedNode.Index;
            }

            // A formation always keeps at least one unit.
            if (UnitData.Count[ParentIndex] <= 1)
            {
                return;
            }

            /* Open filestream and binarywriter to start writing to file */
            FileStream romfile = new FileStream(RomFileCopy, FileMode.Open, FileAccess.Write);
            BinaryWriter Writer = new BinaryWriter(romfile);

            // Only the count at +4 of the formation record drops by one, which hides the last
            // unit; its 28 bytes stay in the ROM.
            Writer.BaseStream.Position = FormationData.Offset[FormationArea.SelectedIndex] + (ParentIndex * 20) + 4;
            Writer.Write(SwapUInt32(UnitData.Count[ParentIndex] - 1));

            /* Close filestreams */
            Writer.Close();
            romfile.Close();

            // Rebuilding refreshes UnitData counts from the ROM, and the formation is reselected
            // and expanded to show the result.
            PopulateFormationTree();
            FormationTree.SelectedNode = FormationTree.Nodes[ParentIndex];
            FormationTree.SelectedNode.Expand();
        }

        private void label23_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Controls the distance of the camera whilst the monster is attacking or being attacked.");
        }

        /// <summary>
        /// Event handler to add unit
        /// </summary>
        private void AddUnit_Click(object sender, EventArgs e)
        {
            int ParentIndex = 0;

            // Same formation lookup as RemoveUnit.
            if (FormationTree.SelectedNode.Parent != null)
            {
                ParentIndex = FormationTree.SelectedNode.Parent.Index;
            }
            else
            {
                ParentIndex = FormationTree.SelectedNode.Index;
            }

            // Refuses when the unit table's current end reaches the formation table's start. With
            // units at 0x2000, three units and the formation table at 0x2060, the end is 0x2054 <
            // 0x2060, so one more unit is allowed.
            if (UnitData.Offset[ParentIndex] + (UnitData.Count[ParentIndex] * 28) >= FormationData.Offset[FormationArea.SelectedIndex])
            {
                return;
            }

            /* Open filestream and binarywriter to start writing to file */
            FileStream romfile = new FileStream(RomFileCopy, FileMode.Open, FileAccess.Write);
            BinaryWriter Writer = new BinaryWriter(romfile);

            Writer.BaseStream.Position = FormationData.Offset[FormationArea.SelectedIndex] + (ParentIndex * 20) + 4;
            // Only the count grows; the new unit is whatever 28 bytes follow the table, often the
            // next formation's first unit.
            Writer.Write(SwapUInt32(UnitData.Count[ParentIndex] + 1));

            /* Close filestreams */
            Writer.Close();
            romfile.Close();

            PopulateFormationTree();
            FormationTree.SelectedNode = FormationTree.Nodes[ParentIndex];
            FormationTree.SelectedNode.Expand();
        }

        /// <summary>
        /// Event handler to save selected formation
        /// </summary>
        private void SaveFormation_Click(object sender, EventArgs e)
        {
            WriteFormationData();
        }

        private void label25_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Added units are borrowed from the next formation, so modifying the formation's starting position in memory can prevent overlaps.");
        }
        #endregion

        #region Save Text

        /// <summary>
        /// Event handler to save selected string
        /// </summary>
        private void SaveText_Click(object sender, EventArgs e)
        {
            // SaveText sits on TextPanel, which is visible only while a string node is selected,
            // so Parent is set here.
            int ParentIndex = TextTree.SelectedNode.Parent.Index;
            int ChildIndex = TextTree.SelectedNode.Index;

            /* Write selected string */
            WriteString(ParentIndex, ChildIndex);
            // The tree gets the text read with functions hidden, matching PopulateTextTree, while
            // the display rereads it with functions shown, so both reflect what was actually
            // written.
            TextTree.Nodes[ParentIndex].Nodes[ChildIndex].Text = ReadString(ParentIndex, ChildIndex, true);
            TextDisplay.Text = ReadString(ParentIndex, ChildIndex, false);
        }

        private void SpeechType_ValueChanged(object sender, EventArgs e)
        {
            // Type 5 is the only speech type with an extra value, matching the test in ReadString
            // and WriteString.
            if (SpeechType.Value == 5)
            {
                SpeechSpecial.Enabled = true;
            }
            else
            {
                SpeechSpecial.Text = "";
                SpeechSpecial.Enabled = false;
            }
        }

        private void SpeechSpecial_TextChanged(object sender, EventArgs e)
        {
            // Assumes the invalid character was typed last: "1G" becomes "1". Setting Text fires
            // this handler again with text that now passes.
            if (!CheckHexInput(SpeechSpecial.Text))
            {
                SpeechSpecial.Text = SpeechSpecial.Text.Remove(SpeechSpecial.Text.Length - 1);
                SpeechSpecial.SelectionStart = SpeechSpecial.Text.Length;
            }
        }
        #endregion

        #region Hex Filter

        /// <summary>
        /// Checks for hexadecimal input
        /// </summary>
        /// <param name="text">Input to check</param>
        /// <returns>Boolean value for result</returns>
        private bool CheckHexInput(string text)
        {
            // An empty box passes so it can be cleared. HexNumber parsing into Int32 accepts up to
            // eight hex digits, "FFFFFFFF" included as -1, which matches the boxes' MaxLength of
            // 8.
            if (!Int32.TryParse(text, NumberStyles.HexNumber, NumberFormatInfo.CurrentInfo, out _) && text != string.Empty)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Restricts user input to hexadecimal input
        /// </summary>
        private void FormationIndex_TextChanged(object sender, EventArgs e)
        {
            // Same rule as SpeechSpecial: the last character is dropped when the text stops being
            // hex, and the caret moves to the end.
            if (!CheckHexInput(FormationIndex.Text))
            {
                FormationIndex.Text = FormationIndex.Text.Remove(FormationIndex.Text.Length - 1);
                FormationIndex.SelectionStart = FormationIndex.Text.Length;
            }
        }

        /// <summary>
        /// Restricts user input to hexadecimal input
        /// </summary>
        private void UnitPosition_TextChanged(object sender, EventArgs e)
        {
            if (!CheckHexInput(UnitPosition.Text))
            {
                UnitPosition.Text = UnitPosition.Text.Remove(UnitPosition.Text.Length - 1);
                UnitPosition.SelectionStart = UnitPosition.Text.Length;
            }
        }

        /// <summary>
        /// Restricts user input to hexadecimal input
        /// </summary>
        private void UnitPriority_TextChanged(object sender, EventArgs e)
        {
            if (!CheckHexInput(UnitPriority.Text))
            {
                UnitPriority.Text = UnitPriority.Text.Remove(UnitPriority.Text.Length - 1);
                UnitPriority.SelectionStart = UnitPriority.Text.Length;
            }
        }

        /// <summary>
        /// Restricts user input to hexadecimal input
        /// </summary>
        private void MonsterSpriteSet_TextChanged(object sender, EventArgs e)
        {
            if (!CheckHexInput(MonsterSpriteSet.Text))
            {
                MonsterSpriteSet.Text = MonsterSpriteSet.Text.Remove(MonsterSpriteSet.Text.Length - 1);
                MonsterSpriteSet.SelectionStart = MonsterSpriteSet.Text.Length;
            }
        }

        /// <summary>
        /// Restricts user input to hexadecimal input
        /// </summary>
        private void MonsterStatusEffect_TextChanged(object sender, EventArgs e)
        {
            if (!CheckHexInput(MonsterStatusEffect.Text))
            {
                MonsterStatusEffect.Text = MonsterStatusEffect.Text.Remove(MonsterStatusEffect.Text.Length - 1);
                MonsterStatusEffect.SelectionStart = MonsterStatusEffect.Text.Length;
            }
        }

        /// <summary>
        /// Restricts user input to hexadecimal input
        /// </summary>
        private void MonsterMove_TextChanged(object sender, EventArgs e)
        {
            if (!CheckHexInput(MonsterMove.Text))
            {
                MonsterMove.Text = MonsterMove.Text.Remove(MonsterMove.Text.Length - 1);
                MonsterMove.SelectionStart = MonsterMove.Text.Length;
            }
        }

        /// <summary>
        /// Restricts user input to hexadecimal input
        /// </summary>
        private void MonsterRun_TextChanged(object sender, EventArgs e)
        {
            if (!CheckHexInput(MonsterRun.Text))
            {
                MonsterRun.Text = MonsterRun.Text.Remove(MonsterRun.Text.Length - 1);
                MonsterRun.SelectionStart = MonsterRun.Text.Length;
            }
        }

        /// <summary>
        /// Restricts user input to hexadecimal input
        /// </summary>
        private void MonsterAway_TextChanged(object sender, EventArgs e)
        {
            if (!CheckHexInput(MonsterAway.Text))
            {
                MonsterAway.Text = MonsterAway.Text.Remove(MonsterAway.Text.Length - 1);
                MonsterAway.SelectionStart = MonsterAway.Text.Length;
            }
        }

        /// <summary>
        /// Restricts user input to hexadecimal input
        /// </summary>
        private void MonsterStatusPosition_TextChanged(object sender, EventArgs e)
        {
            if (!CheckHexInput(MonsterStatusPosition.Text))
            {
                MonsterStatusPosition.Text = MonsterStatusPosition.Text.Remove(MonsterStatusPosition.Text.Length - 1);
                MonsterStatusPosition.SelectionStart = MonsterStatusPosition.Text.Length;
            }
        }

        #endregion

        #region Search Text String

        /// <summary>
        /// Event handler to find selected string
        /// </summary>
        private void SearchButton_Click(object sender, EventArgs e)
        {
            // The search runs forward from the selected node through every category, wrapping from
            // the last back to the first, and matches node text, which has functions hidden.
            int ParentIndex = 0;
            int ChildIndex = 0;

            /* Setup original parent and child indexes */
            int OriginalParentIndex = 0;
            int OriginalChildIndex = 0;

            /* Set parent and child indexes to selected string */
            if (TextTree.SelectedNode.Parent != null)
            {
                OriginalParentIndex = TextTree.SelectedNode.Parent.Index;
                OriginalChildIndex = TextTree.SelectedNode.Index;

                ParentIndex = OriginalParentIndex;
                ChildIndex = OriginalChildIndex;
            }
            else if (TextTree.SelectedNode != null)
            {
                // With a category selected, the search starts at its second string, and stops
                // before testing its first.
                OriginalParentIndex = TextTree.SelectedNode.Index;
                
                ParentIndex = OriginalParentIndex;
            }

            // Starts one past the selection so repeated clicks move on to the next match.
            ChildIndex++;

            /* Loop from selected string to the end of the range, with range control */
            while (ParentIndex != OriginalParentIndex || ChildIndex != OriginalChildIndex)
            {
                // Lowercasing both sides makes the match case-insensitive; the index check covers
                // categories with no strings.
                if (ChildIndex < TextTree.Nodes[ParentIndex].Nodes.Count && TextTree.Nodes[ParentIndex].Nodes[ChildIndex].Text.ToLower().Contains(SearchString.Text.ToLower()))
                {
                    TextTree.SelectedNode = TextTree.Nodes[ParentIndex].Nodes[ChildIndex];
                    return;
                }
                ChildIndex++;
                // Past the last string, the search moves to the next category's first string.
                if (ChildIndex >= TextTree.Nodes[ParentIndex].Nodes.Count)
                {
                    ChildIndex = 0;
                    ParentIndex++;
                }

                // Wraps around so strings before the starting point are searched too; the loop
                // ends on reaching the starting pair again.
                if (ParentIndex == TextTree.Nodes.Count)
                {
                    ChildIndex = 0;
                    ParentIndex = 0;
                }
            }

            MessageBox.Show("String not found!");
        }

        #endregion

        #region Various Monster Stat Functions

        private void label20_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Sets the position of the monster's status marker for affects such as being asleep.");
        }

        private void label18_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Probability of 'Up and Away' working on the monster.");
        }

        private void label15_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Starting position of the marker when attempting to flee from battle.");
        }

        #endregion

        private void label31_Click(object sender, EventArgs e)
        {
            // Opens the address shown on the label with the system's default handler.
            System.Diagnostics.Process.Start("http://priritro.net");
        }

        private void tabText_Click(object sender, EventArgs e)
        {

        }

        //Event Handlers
        private void RomFile_TextChanged(object sender, EventArgs e)
        {
            // Runs for every change to RomFile, including the clearing in OpenROM_Click's error
            // path, which puts the editor back into the no-ROM state.
            RomFileCopy = RomFile.Text;
        }
    }
}
