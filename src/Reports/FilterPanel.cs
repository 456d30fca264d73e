/*
 * Builds a DevExpress filter panel with a source combo filled from data rows, four numeric
 * axis-range fields, a notes memo, a checked channel list and a group of option checkboxes. The
 * constructor first builds the controls, then fills them from its arguments. Each of the two
 * toggle buttons sets every check in its group at once. Each button's own caption, swapped between
 * two table strings, is the only record of which way its next click goes. Checking checkUseMode
 * shows radioMode, and radioMode's change handler writes 1 or 2 into its Tag. Most editors are
 * public fields, not properties.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Reports
{
    public class FilterPanel : UserControl
    {
        /// <summary>
        /// Rows listed in comboSource, one combo entry per row.
        /// </summary>
        private DataRow[] dropRows;
        private int defaultDrop;
        private string[] channelNames;
        /// <summary>
        /// Subtracted from i + 1 when picking channel captions. A value above 1 makes item 0's
        /// index negative.
        /// </summary>
        private int columnShift;

        public FilterPanel(DataRow[] drops, int defaultDrop, int channelCount, string[] channelNames, string note, double axisXMin, double axisXMax, double axisYMin, double axisYMax, int columnShift)
        {
            // Must run first, because every editor written below is created here and is null
            // before this call.
            InitializeComponent();

            dropRows = drops;
            this.defaultDrop = defaultDrop;
            this.channelNames = channelNames;
            // double.ToString uses the current culture, so 2.5 becomes "2,5" where the comma is
            // the decimal separator.
            textLower1.Text = axisXMin.ToString();
            textUpper1.Text = axisXMax.ToString();
            textLower2.Text = axisYMin.ToString();
            textUpper2.Text = axisYMax.ToString();

            // Replaces the memo text that InitializeComponent set.
            memoNotes.Text = note;

            this.columnShift = columnShift;

            foreach (DataRow row in dropRows)
            {
                // Combo entries are added in dropRows order, so a combo index is also an index
                // into dropRows.
                comboSource.Properties.Items.Add(row[StringTable.ReadString(951)]);
            }

            // defaultDrop is an index into the entries just added, so it must be less than
            // dropRows.Length.
            comboSource.SelectedIndex = this.defaultDrop;

            // Zero or negative counts both take the else branch.
            if (channelCount > 0)
            {
                for (int i = 0; i < channelCount; i++)
                {
                    // Maps list position i to channelNames[(i + 1) - columnShift]. With columnShift 1,
                    // item 0 takes channelNames[0]; with columnShift 0, it takes channelNames[1]. channelNames
                    // therefore needs at least channelCount + 1 - columnShift entries.
                    var item = new DevExpress.XtraEditors.Controls.CheckedListBoxItem
                    {
                        Description = this.channelNames[(i + 1) - this.columnShift],
                        CheckState = CheckState.Checked
                    };
                    listItems.Items.Add(item);
                }

                // One extra entry follows the channelCount channel entries and starts checked, so the list
                // holds channelCount + 1 items.
                DevExpress.XtraEditors.Controls.CheckedListBoxItem checkedListBoxItem2
                    = new DevExpress.XtraEditors.Controls.CheckedListBoxItem
                      {
                          Description = StringTable.ReadString(28558)
                      };
                listItems.Items.Add(checkedListBoxItem2, true);
            }
            else
            {
                // With no channels the list stays empty, so the select/deselect button is disabled.
                buttonToggleItems.Enabled = false;
            }
        }

        /// <summary>
        /// The caption starts as string 30168 and the constructor checks every item, so the first
        /// click unchecks all items and shows 30191. The loop runs over Items.Count, so the
        /// trailing extra entry is toggled too.
        /// </summary>
        private void buttonToggleItems_Click(object sender, EventArgs e)
        {
            if (buttonToggleItems.Text == StringTable.ReadString(30168))
            {
                buttonToggleItems.Text = StringTable.ReadString(30191);

                for (int i = 0; i < listItems.Items.Count; i++)
                {
                    listItems.SetItemChecked(i, false);
                }
            }
            else
            {
                buttonToggleItems.Text = StringTable.ReadString(30168);

                for (int i = 0; i < listItems.Items.Count; i++)
                {
                    listItems.SetItemChecked(i, true);
                }
            }
        }

        private void checkOptionA_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Turning the check off also moves the selection to index 1, so the Tag handler records 2
        /// while radioMode is hidden. Tag changes only when the index actually changes.
        /// </summary>
        private void checkUseMode_CheckedChanged(object sender, EventArgs e)
        {
            if (checkUseMode.Checked)
            {
                radioMode.Visible = true;
                radioMode.SelectedIndex = 0;
            }
            else
            {
                radioMode.Visible = false;
                radioMode.SelectedIndex = 1;
            }
        }

        /// <summary>
        /// Index 0 stores 1. Any other index, including -1 when nothing is selected, stores 2.
        /// Until this handler runs, Tag still holds the string the designer set, so Tag can be a
        /// string or an int.
        /// </summary>
        private void radioMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (radioMode.SelectedIndex == 0)
            {
                radioMode.Tag = 1;
            }
            else
            {
                radioMode.Tag = 2;
            }
        }

        /// <summary>
        /// This mirrors buttonToggleItems but starts from caption 30191, so the first click checks
        /// all five options. Setting checkUseMode raises its CheckedChanged, which shows or hides
        /// radioMode. checkOptionA and checkOptionF are left unchanged.
        /// </summary>
        private void buttonToggleOptions_Click(object sender, EventArgs e)
        {
            if (buttonToggleOptions.Text == StringTable.ReadString(30191))
            {
                buttonToggleOptions.Text = StringTable.ReadString(30168);
                checkOptionD.Checked = true;
                checkOptionE.Checked = true;
                checkOptionC.Checked = true;
                checkUseMode.Checked = true;
                checkOptionB.Checked = true;
            }
            else
            {
                buttonToggleOptions.Text = StringTable.ReadString(30191);
                checkOptionD.Checked = false;
                checkOptionE.Checked = false;
                checkOptionC.Checked = false;
                checkUseMode.Checked = false;
                checkOptionB.Checked = false;
            }
        }

        /// <summary>
        /// Only the container is disposed here. base.Dispose disposes the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            labelSource = new DevExpress.XtraEditors.LabelControl();
            groupMain = new DevExpress.XtraEditors.GroupControl();
            groupRange = new DevExpress.XtraEditors.GroupControl();
            labelUpper2 = new DevExpress.XtraEditors.LabelControl();
            labelLower2 = new DevExpress.XtraEditors.LabelControl();
            textLower2 = new DevExpress.XtraEditors.TextEdit();
            textUpper2 = new DevExpress.XtraEditors.TextEdit();
            labelUpper1 = new DevExpress.XtraEditors.LabelControl();
            labelLower1 = new DevExpress.XtraEditors.LabelControl();
            textLower1 = new DevExpress.XtraEditors.TextEdit();
            textUpper1 = new DevExpress.XtraEditors.TextEdit();
            labelItems = new DevExpress.XtraEditors.LabelControl();
            groupOptions = new DevExpress.XtraEditors.GroupControl();
            checkOptionF = new DevExpress.XtraEditors.CheckEdit();
            checkOptionB = new DevExpress.XtraEditors.CheckEdit();
            buttonToggleOptions = new DevExpress.XtraEditors.SimpleButton();
            radioMode = new DevExpress.XtraEditors.RadioGroup();
            checkUseMode = new DevExpress.XtraEditors.CheckEdit();
            labelNotes = new DevExpress.XtraEditors.LabelControl();
            checkOptionE = new DevExpress.XtraEditors.CheckEdit();
            checkOptionD = new DevExpress.XtraEditors.CheckEdit();
            checkOptionC = new DevExpress.XtraEditors.CheckEdit();
            memoNotes = new DevExpress.XtraEditors.MemoEdit();
            buttonToggleItems = new DevExpress.XtraEditors.SimpleButton();
            listItems = new DevExpress.XtraEditors.CheckedListBoxControl();
            checkFlag = new DevExpress.XtraEditors.CheckEdit();
            textCount = new DevExpress.XtraEditors.TextEdit();
            checkOptionA = new DevExpress.XtraEditors.CheckEdit();
            labelSeparator = new DevExpress.XtraEditors.LabelControl();
            textPattern = new DevExpress.XtraEditors.TextEdit();
            comboSource = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(groupMain)).BeginInit();
            groupMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(groupRange)).BeginInit();
            groupRange.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(textLower2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textUpper2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textLower1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textUpper1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(groupOptions)).BeginInit();
            groupOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(checkOptionF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(checkOptionB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(radioMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(checkUseMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(checkOptionE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(checkOptionD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(checkOptionC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(memoNotes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(listItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(checkFlag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(checkOptionA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textPattern.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(comboSource.Properties)).BeginInit();
            SuspendLayout();
            // 
            // labelSource
            // 
            labelSource.Location = new System.Drawing.Point(23, 42);
            labelSource.Name = StringTable.ReadString(16767);
            labelSource.Size = new System.Drawing.Size(93, 13);
            labelSource.TabIndex = 188;
            labelSource.Text = StringTable.ReadString(30210);
            // 
            // groupMain
            // 
            groupMain.Controls.Add(groupRange);
            groupMain.Controls.Add(labelItems);
            groupMain.Controls.Add(groupOptions);
            groupMain.Controls.Add(buttonToggleItems);
            groupMain.Controls.Add(listItems);
            groupMain.Controls.Add(checkFlag);
            groupMain.Controls.Add(textCount);
            groupMain.Controls.Add(checkOptionA);
            groupMain.Controls.Add(labelSeparator);
            groupMain.Controls.Add(textPattern);
            groupMain.Controls.Add(labelSource);
            groupMain.Controls.Add(comboSource);
            groupMain.Location = new System.Drawing.Point(3, 3);
            groupMain.Name = StringTable.ReadString(13356);
            groupMain.Size = new System.Drawing.Size(626, 566);
            groupMain.TabIndex = 190;
            groupMain.Text = StringTable.ReadString(22040);
            // 
            // groupRange
            // 
            groupRange.Controls.Add(labelUpper2);
            groupRange.Controls.Add(labelLower2);
            groupRange.Controls.Add(textLower2);
            groupRange.Controls.Add(textUpper2);
            groupRange.Controls.Add(labelUpper1);
            groupRange.Controls.Add(labelLower1);
            groupRange.Controls.Add(textLower1);
            groupRange.Controls.Add(textUpper1);
            groupRange.Location = new System.Drawing.Point(23, 120);
            groupRange.Name = StringTable.ReadString(11219);
            groupRange.Size = new System.Drawing.Size(289, 95);
            groupRange.TabIndex = 214;
            groupRange.Text = StringTable.ReadString(11246);
            // 
            // labelUpper2
            // 
            labelUpper2.Location = new System.Drawing.Point(166, 70);
            labelUpper2.Name = StringTable.ReadString(11311);
            labelUpper2.Size = new System.Drawing.Size(29, 13);
            labelUpper2.TabIndex = 217;
            labelUpper2.Text = StringTable.ReadString(11326);
            // 
            // labelLower2
            // 
            labelLower2.Location = new System.Drawing.Point(44, 70);
            labelLower2.Name = StringTable.ReadString(11337);
            labelLower2.Size = new System.Drawing.Size(25, 13);
            labelLower2.TabIndex = 216;
            labelLower2.Text = StringTable.ReadString(11352);
            // 
            // textLower2
            // 
            textLower2.Location = new System.Drawing.Point(82, 67);
            textLower2.Name = StringTable.ReadString(11363);
            textLower2.Properties.MaskSettings.Set(StringTable.ReadString(11378), typeof(DevExpress.Data.Mask.NumericMaskManager));
            textLower2.Properties.MaskSettings.Set(StringTable.ReadString(11409), StringTable.ReadString(11450));
            textLower2.Properties.MaskSettings.Set(StringTable.ReadString(11481), StringTable.ReadString(11490));
            textLower2.Size = new System.Drawing.Size(65, 20);
            textLower2.TabIndex = 214;
            // 
            // textUpper2
            // 
            textUpper2.Location = new System.Drawing.Point(201, 67);
            textUpper2.Name = StringTable.ReadString(11493);
            textUpper2.Properties.MaskSettings.Set(StringTable.ReadString(11378), typeof(DevExpress.Data.Mask.NumericMaskManager));
            textUpper2.Properties.MaskSettings.Set(StringTable.ReadString(11409), StringTable.ReadString(11450));
            textUpper2.Properties.MaskSettings.Set(StringTable.ReadString(11481), StringTable.ReadString(11490));
            textUpper2.Size = new System.Drawing.Size(64, 20);
            textUpper2.TabIndex = 215;
            // 
            // labelUpper1
            // 
            labelUpper1.Location = new System.Drawing.Point(166, 38);
            labelUpper1.Name = StringTable.ReadString(11631);
            labelUpper1.Size = new System.Drawing.Size(29, 13);
            labelUpper1.TabIndex = 212;
            labelUpper1.Text = StringTable.ReadString(11646);
            // 
            // labelLower1
            // 
            labelLower1.Location = new System.Drawing.Point(44, 38);
            labelLower1.Name = StringTable.ReadString(11657);
            labelLower1.Size = new System.Drawing.Size(25, 13);
            labelLower1.TabIndex = 211;
            labelLower1.Text = StringTable.ReadString(11672);
            // 
            // textLower1
            // 
            textLower1.Location = new System.Drawing.Point(82, 35);
            textLower1.Name = StringTable.ReadString(11683);
            textLower1.Properties.MaskSettings.Set(StringTable.ReadString(11378), typeof(DevExpress.Data.Mask.NumericMaskManager));
            textLower1.Properties.MaskSettings.Set(StringTable.ReadString(11409), StringTable.ReadString(11450));
            textLower1.Properties.MaskSettings.Set(StringTable.ReadString(11481), StringTable.ReadString(11490));
            textLower1.Size = new System.Drawing.Size(65, 20);
            textLower1.TabIndex = 209;
            // 
            // textUpper1
            // 
            textUpper1.Location = new System.Drawing.Point(201, 35);
            textUpper1.Name = StringTable.ReadString(11698);
            textUpper1.Properties.MaskSettings.Set(StringTable.ReadString(11378), typeof(DevExpress.Data.Mask.NumericMaskManager));
            textUpper1.Properties.MaskSettings.Set(StringTable.ReadString(11409), StringTable.ReadString(11450));
            textUpper1.Properties.MaskSettings.Set(StringTable.ReadString(11481), StringTable.ReadString(11490));
            textUpper1.Size = new System.Drawing.Size(64, 20);
            textUpper1.TabIndex = 210;
            // 
            // labelItems
            // 
            labelItems.Location = new System.Drawing.Point(434, 68);
            labelItems.Name = StringTable.ReadString(16426);
            labelItems.Size = new System.Drawing.Size(124, 13);
            labelItems.TabIndex = 201;
            labelItems.Text = StringTable.ReadString(30251);
            // 
            // groupOptions
            // 
            groupOptions.Controls.Add(checkOptionF);
            groupOptions.Controls.Add(checkOptionB);
            groupOptions.Controls.Add(buttonToggleOptions);
            groupOptions.Controls.Add(radioMode);
            groupOptions.Controls.Add(checkUseMode);
            groupOptions.Controls.Add(labelNotes);
            groupOptions.Controls.Add(checkOptionE);
            groupOptions.Controls.Add(checkOptionD);
            groupOptions.Controls.Add(checkOptionC);
            groupOptions.Controls.Add(memoNotes);
            groupOptions.Location = new System.Drawing.Point(23, 221);
            groupOptions.Name = StringTable.ReadString(30302);
            groupOptions.Size = new System.Drawing.Size(391, 340);
            groupOptions.TabIndex = 200;
            groupOptions.Text = StringTable.ReadString(30341);
            // 
            // checkOptionF
            // 
            checkOptionF.Location = new System.Drawing.Point(5, 124);
            checkOptionF.Name = StringTable.ReadString(30392);
            checkOptionF.Properties.Caption = StringTable.ReadString(30435);
            checkOptionF.Size = new System.Drawing.Size(187, 19);
            checkOptionF.TabIndex = 204;
            // 
            // checkOptionB
            // 
            checkOptionB.Location = new System.Drawing.Point(5, 101);
            checkOptionB.Name = StringTable.ReadString(30474);
            checkOptionB.Properties.Caption = StringTable.ReadString(30511);
            checkOptionB.Size = new System.Drawing.Size(187, 19);
            checkOptionB.TabIndex = 203;
            // 
            // buttonToggleOptions
            // 
            buttonToggleOptions.Location = new System.Drawing.Point(176, 26);
            buttonToggleOptions.Name = StringTable.ReadString(30534);
            buttonToggleOptions.Size = new System.Drawing.Size(75, 23);
            buttonToggleOptions.TabIndex = 202;
            buttonToggleOptions.Text = StringTable.ReadString(30191);
            buttonToggleOptions.Click += buttonToggleOptions_Click;
            // 
            // radioMode
            // 
            radioMode.Location = new System.Drawing.Point(63, 175);
            radioMode.Name = StringTable.ReadString(30557);
            radioMode.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] { new DevExpress.XtraEditors.Controls.RadioGroupItem((short)1, StringTable.ReadString(29261), true, (short)1, StringTable.ReadString(30588)), new DevExpress.XtraEditors.Controls.RadioGroupItem((short)2, StringTable.ReadString(30059), true, (short)2, StringTable.ReadString(30601)) });
            radioMode.Properties.ItemsLayout = DevExpress.XtraEditors.RadioGroupItemsLayout.Flow;
            radioMode.Size = new System.Drawing.Size(188, 56);
            radioMode.TabIndex = 201;
            radioMode.Tag = StringTable.ReadString(2289);
            radioMode.Visible = false;
            radioMode.SelectedIndexChanged += radioMode_SelectedIndexChanged;
            // 
            // checkUseMode
            // 
            checkUseMode.Location = new System.Drawing.Point(5, 149);
            checkUseMode.Name = StringTable.ReadString(30620);
            checkUseMode.Properties.Caption = StringTable.ReadString(30643);
            checkUseMode.Size = new System.Drawing.Size(187, 19);
            checkUseMode.TabIndex = 200;
            checkUseMode.CheckedChanged += checkUseMode_CheckedChanged;
            // 
            // labelNotes
            // 
            labelNotes.Location = new System.Drawing.Point(5, 237);
            labelNotes.Name = StringTable.ReadString(16121);
            labelNotes.Size = new System.Drawing.Size(52, 13);
            labelNotes.TabIndex = 199;
            labelNotes.Text = StringTable.ReadString(30708);
            // 
            // checkOptionE
            // 
            checkOptionE.Location = new System.Drawing.Point(5, 23);
            checkOptionE.Name = StringTable.ReadString(30731);
            checkOptionE.Properties.Caption = StringTable.ReadString(30766);
            checkOptionE.Size = new System.Drawing.Size(139, 19);
            checkOptionE.TabIndex = 195;
            // 
            // checkOptionD
            // 
            checkOptionD.Location = new System.Drawing.Point(5, 49);
            checkOptionD.Name = StringTable.ReadString(30807);
            checkOptionD.Properties.Caption = StringTable.ReadString(30856);
            checkOptionD.Size = new System.Drawing.Size(152, 19);
            checkOptionD.TabIndex = 196;
            // 
            // checkOptionC
            // 
            checkOptionC.Location = new System.Drawing.Point(5, 75);
            checkOptionC.Name = StringTable.ReadString(30903);
            checkOptionC.Properties.Caption = StringTable.ReadString(30938);
            checkOptionC.Size = new System.Drawing.Size(187, 19);
            checkOptionC.TabIndex = 197;
            // 
            // memoNotes
            // 
            memoNotes.EditValue = StringTable.ReadString(30991);
            memoNotes.Location = new System.Drawing.Point(63, 236);
            memoNotes.Name = StringTable.ReadString(31026);
            memoNotes.Properties.Appearance.Options.UseTextOptions = true;
            memoNotes.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            memoNotes.Properties.LinesCount = 4;
            memoNotes.Size = new System.Drawing.Size(305, 96);
            memoNotes.TabIndex = 198;
            // 
            // buttonToggleItems
            // 
            buttonToggleItems.Location = new System.Drawing.Point(434, 32);
            buttonToggleItems.Name = StringTable.ReadString(31051);
            buttonToggleItems.Size = new System.Drawing.Size(75, 23);
            buttonToggleItems.TabIndex = 199;
            buttonToggleItems.Text = StringTable.ReadString(30168);
            buttonToggleItems.Click += buttonToggleItems_Click;
            // 
            // listItems
            // 
            listItems.Appearance.Font = new System.Drawing.Font(StringTable.ReadString(10732), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            listItems.Appearance.Options.UseFont = true;
            listItems.Location = new System.Drawing.Point(434, 94);
            listItems.Name = StringTable.ReadString(31072);
            listItems.Size = new System.Drawing.Size(165, 422);
            listItems.TabIndex = 198;
            // 
            // checkFlag
            // 
            checkFlag.Location = new System.Drawing.Point(23, 91);
            checkFlag.Name = StringTable.ReadString(11759);
            checkFlag.Properties.Caption = StringTable.ReadString(11802);
            checkFlag.Size = new System.Drawing.Size(122, 19);
            checkFlag.TabIndex = 194;
            // 
            // textCount
            // 
            textCount.EditValue = StringTable.ReadString(11841);
            textCount.Location = new System.Drawing.Point(138, 91);
            textCount.Name = StringTable.ReadString(11848);
            textCount.Properties.Appearance.Options.UseTextOptions = true;
            textCount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            textCount.Properties.MaskSettings.Set(StringTable.ReadString(11378), typeof(DevExpress.Data.Mask.NumericMaskManager));
            textCount.Properties.MaskSettings.Set(StringTable.ReadString(11481), StringTable.ReadString(11879));
            textCount.Size = new System.Drawing.Size(72, 20);
            textCount.TabIndex = 193;
            // 
            // checkOptionA
            // 
            checkOptionA.Location = new System.Drawing.Point(23, 66);
            checkOptionA.Name = StringTable.ReadString(31111);
            checkOptionA.Properties.Caption = StringTable.ReadString(11921);
            checkOptionA.Size = new System.Drawing.Size(100, 19);
            checkOptionA.TabIndex = 192;
            checkOptionA.CheckedChanged += checkOptionA_CheckedChanged;
            // 
            // labelSeparator
            // 
            labelSeparator.Location = new System.Drawing.Point(224, 68);
            labelSeparator.Name = StringTable.ReadString(14216);
            labelSeparator.Size = new System.Drawing.Size(17, 13);
            labelSeparator.TabIndex = 191;
            labelSeparator.Text = StringTable.ReadString(5675);
            // 
            // textPattern
            // 
            textPattern.EditValue = StringTable.ReadString(11967);
            textPattern.Location = new System.Drawing.Point(138, 65);
            textPattern.Name = StringTable.ReadString(11976);
            textPattern.Properties.Appearance.Options.UseTextOptions = true;
            textPattern.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            textPattern.Properties.MaskSettings.Set(StringTable.ReadString(11378), typeof(DevExpress.Data.Mask.RegularMaskManager));
            textPattern.Properties.MaskSettings.Set(StringTable.ReadString(11481), StringTable.ReadString(31150));
            textPattern.Properties.MaskSettings.Set(StringTable.ReadString(11409), StringTable.ReadString(31173));
            textPattern.Size = new System.Drawing.Size(72, 20);
            textPattern.TabIndex = 190;
            // 
            // comboSource
            // 
            comboSource.Location = new System.Drawing.Point(138, 39);
            comboSource.Name = StringTable.ReadString(16835);
            comboSource.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            comboSource.Size = new System.Drawing.Size(72, 20);
            comboSource.TabIndex = 189;
            // 
            // FilterPanel
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(groupMain);
            Name = StringTable.ReadString(31214);
            Size = new System.Drawing.Size(638, 581);
            ((System.ComponentModel.ISupportInitialize)(groupMain)).EndInit();
            groupMain.ResumeLayout(false);
            groupMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(groupRange)).EndInit();
            groupRange.ResumeLayout(false);
            groupRange.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(textLower2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textUpper2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textLower1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textUpper1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(groupOptions)).EndInit();
            groupOptions.ResumeLayout(false);
            groupOptions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(checkOptionF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(checkOptionB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(radioMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(checkUseMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(checkOptionE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(checkOptionD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(checkOptionC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(memoNotes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(listItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(checkFlag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(checkOptionA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textPattern.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(comboSource.Properties)).EndInit();
            ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// InitializeComponent never assigns this, so it stays null and Dispose skips it.
        /// </summary>
        private IContainer components;
        private LabelControl labelSource;
        private GroupControl groupMain;
        public ComboBoxEdit comboSource;
        public CheckEdit checkOptionA;
        public LabelControl labelSeparator;
        public TextEdit textPattern;
        public CheckEdit checkFlag;
        public TextEdit textCount;
        public CheckEdit checkOptionC;
        public CheckEdit checkOptionD;
        public CheckEdit checkOptionE;
        private SimpleButton buttonToggleItems;
        private GroupControl groupOptions;
        /// <summary>
        /// Holds channelCount channel entries plus one trailing entry, or nothing when channelCount
        /// is 0 or less.
        /// </summary>
        public CheckedListBoxControl listItems;
        private LabelControl labelItems;
        private LabelControl labelNotes;
        public MemoEdit memoNotes;
        public CheckEdit checkUseMode;
        /// <summary>
        /// Its two items carry the values 1 and 2, matching the numbers the change handler writes
        /// into Tag.
        /// </summary>
        public RadioGroup radioMode;
        private SimpleButton buttonToggleOptions;
        public CheckEdit checkOptionB;
        private GroupControl groupRange;
        private LabelControl labelUpper2;
        private LabelControl labelLower2;
        private TextEdit textLower2;
        private TextEdit textUpper2;
        private LabelControl labelUpper1;
        private LabelControl labelLower1;
        private TextEdit textLower1;
        private TextEdit textUpper1;
        public CheckEdit checkOptionF;
    }
}
