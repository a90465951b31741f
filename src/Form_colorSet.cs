/*
 * Lets the user pick display colours for four lines, L1, L2, L3 and N/ALL. Each line is shown as a
 * button that steps through six fixed colours when clicked. On Load the RGB triples are read from
 * sections of MyConfig.INI in the startup folder and painted onto the buttons. Each colour is then
 * matched back to a position in the six-colour cycle kept in flagButton. Save writes the button
 * colours to the file and into the shared Form_main.colorLine array; Exit re-reads the file, asks
 * whether to save when any button differs, then closes.
 */
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace PQA
{
    public class Form_colorSet : Form
    {
        /// <summary>
        /// The order of the members matches the indexes held in flagButton and the cycle the colour
        /// buttons step through: 0 Gold, 1 Green, 2 Red, 3 Blue, 4 Gray, 5 DarkRed.
        /// </summary>
        private enum buttonColor
        {
            Gold,
            Green,
            Red,
            Blue,
            Gray,
            DarkRed
        }

        /// <summary>
        /// Created in Load for MyConfig.INI and then used by Save, so Save depends on Load having
        /// run first; Exit replaces it with a fresh instance on the same path.
        /// </summary>
        private IniFiles ini;

        /// <summary>
        /// Position in the six-colour cycle for each line, with entries 0 to 3 belonging to
        /// buttonX1 to buttonX4. It starts as all zeros. Load leaves an entry unchanged when the
        /// stored colour is none of the six, so a first click from such a colour goes to 1, Green.
        /// </summary>
        private int[] flagButton = new int[4];

        /// <summary>
        /// Question shown by Exit when the buttons no longer match the file.
        /// </summary>
        private string promptInfo1 = "The color has changed, whether to save it?";

        private IContainer components;

        private PanelEx panelEx1;

        private ButtonX buttonSave;

        private ButtonX buttonDefault;

        private LabelX labelX4;

        private LabelX labelX3;

        private LabelX labelX2;

        private LabelX labelX1;

        private ButtonX buttonExit;

        private LabelX labelX5;

        private ButtonX buttonX4;

        private ButtonX buttonX3;

        private ButtonX buttonX2;

        private ButtonX buttonX1;

        public Form_colorSet()
        {
            InitializeComponent();
            // The language calls split on Language.bExistEnXml: CreateFormInfo runs here when it
            // is false, and RefreshLanguage runs in Load when it is true.
            if (!Language.bExistEnXml)
            {
                Language.CreateFormInfo(this);
            }
        }

        /// <summary>
        /// Only the buttons and their colour indexes change here. Nothing reaches the file or the
        /// main window until Save, or a Yes at Exit. The next click on a line steps on from the
        /// default.
        /// </summary>
        private void buttonDefault_Click(object sender, System.EventArgs e)
        {
            // These four colours are cycle positions 0 to 3, so the array set below keeps each
            // button and its index in step.
            buttonX1.BackColor = Color.Gold;
            buttonX2.BackColor = Color.Green;
            buttonX3.BackColor = Color.Red;
            buttonX4.BackColor = Color.Blue;
            flagButton = new int[] { 0, 1, 2, 3 };
        }

        /// <summary>
        /// Each line has its own section, with keys R, G and B written in that order as decimal
        /// byte values. Load reads them back by position, so this order matters. Alpha is not
        /// stored.
        /// </summary>
        private void buttonSave_Click(object sender, System.EventArgs e)
        {
            this.ini.WriteString("ColorSet_L1", "R", buttonX1.BackColor.R.ToString());
            this.ini.WriteString("ColorSet_L1", "G", buttonX1.BackColor.G.ToString());
            this.ini.WriteString("ColorSet_L1", "B", buttonX1.BackColor.B.ToString());
            this.ini.WriteString("ColorSet_L2", "R", buttonX2.BackColor.R.ToString());
            this.ini.WriteString("ColorSet_L2", "G", buttonX2.BackColor.G.ToString());
            this.ini.WriteString("ColorSet_L2", "B", buttonX2.BackColor.B.ToString());
            this.ini.WriteString("ColorSet_L3", "R", buttonX3.BackColor.R.ToString());
            this.ini.WriteString("ColorSet_L3", "G", buttonX3.BackColor.G.ToString());
            this.ini.WriteString("ColorSet_L3", "B", buttonX3.BackColor.B.ToString());
            this.ini.WriteString("ColorSet_N/ALL", "R", buttonX4.BackColor.R.ToString());
            this.ini.WriteString("ColorSet_N/ALL", "G", buttonX4.BackColor.G.ToString());
            this.ini.WriteString("ColorSet_N/ALL", "B", buttonX4.BackColor.B.ToString());
            // The copies go to the same indexes 0 to 3, with index 3 being the N/ALL line to match
            // the ColorSet_N/ALL section.
            Form_main.colorLine[0] = buttonX1.BackColor;
            Form_main.colorLine[1] = buttonX2.BackColor;
            Form_main.colorLine[2] = buttonX3.BackColor;
            Form_main.colorLine[3] = buttonX4.BackColor;
        }

        /// <summary>
        /// Reads the stored colours and paints them onto the four buttons. It then derives each
        /// flagButton entry by comparing the button colour with the six cycle colours.
        /// </summary>
        private void Form_colorSet_Load(object sender, System.EventArgs e)
        {
            // Runs only when Language.bExistEnXml is true; the constructor covers the other case.
            if (Language.bExistEnXml)
            {
                Language.RefreshLanguage(this);
            }
            // Each array holds R, G and B. Any entry the section does not supply stays 0.
            int[] rgbL1 = new int[3];
            int[] rgbL2 = new int[3];
            int[] rgbL3 = new int[3];
            int[] rgbNAll = new int[3];
            // The path is built from the executable's folder, not the working directory.
            this.ini = new IniFiles(Application.StartupPath + "\\MyConfig.INI");
            // A single collection is reused for all four sections.
            NameValueCollection values = new NameValueCollection();
            this.ini.ReadSectionValues("ColorSet_L1", values);
            // Values are taken by position, not by key, so the section's first entry becomes R,
            // the second G and the third B, as Save writes them. When the collection comes back
            // empty the array keeps 0, 0, 0, which paints the button black.
            for (int i = 0; i < values.Count; i++)
            {
                rgbL1[i] = System.Convert.ToInt32(values[i]);
            }
            this.ini.ReadSectionValues("ColorSet_L2", values);
            for (int j = 0; j < values.Count; j++)
            {
                rgbL2[j] = System.Convert.ToInt32(values[j]);
            }
            this.ini.ReadSectionValues("ColorSet_L3", values);
            for (int k = 0; k < values.Count; k++)
            {
                rgbL3[k] = System.Convert.ToInt32(values[k]);
            }
            this.ini.ReadSectionValues("ColorSet_N/ALL", values);
            for (int l = 0; l < values.Count; l++)
            {
                rgbNAll[l] = System.Convert.ToInt32(values[l]);
            }
            // FromArgb with three arguments sets alpha to 255. For example, a section holding 255,
            // 215, 0 gives a colour whose packed value equals that of Color.Gold.
            this.buttonX1.BackColor = Color.FromArgb(rgbL1[0], rgbL1[1], rgbL1[2]);
            this.buttonX2.BackColor = Color.FromArgb(rgbL2[0], rgbL2[1], rgbL2[2]);
            this.buttonX3.BackColor = Color.FromArgb(rgbL3[0], rgbL3[1], rgbL3[2]);
            this.buttonX4.BackColor = Color.FromArgb(rgbNAll[0], rgbNAll[1], rgbNAll[2]);
            // The comparison goes through ToArgb rather than ==, because a Color built by FromArgb
            // is not equal to the named Color.Gold even with the same channels, while the packed
            // values do match. A colour outside the six leaves flagButton[0] as it was.
            if (this.buttonX1.BackColor.ToArgb() == Color.Gold.ToArgb())
            {
                this.flagButton[0] = 0;
            }
            else
            {
                if (this.buttonX1.BackColor.ToArgb() == Color.Green.ToArgb())
                {
                    this.flagButton[0] = 1;
                }
                else
                {
                    if (this.buttonX1.BackColor.ToArgb() == Color.Red.ToArgb())
                    {
                        this.flagButton[0] = 2;
                    }
                    else
                    {
                        if (this.buttonX1.BackColor.ToArgb() == Color.Blue.ToArgb())
                        {
                            this.flagButton[0] = 3;
                        }
                        else
                        {
                            if (this.buttonX1.BackColor.ToArgb() == Color.Gray.ToArgb())
                            {
                                this.flagButton[0] = 4;
                            }
                            else
                            {
                                if (this.buttonX1.BackColor.ToArgb() == Color.DarkRed.ToArgb())
                                {
                                    this.flagButton[0] = 5;
                                }
                            }
                        }
                    }
                }
            }
            // The same matching for the L2 button, into flagButton[1].
            if (this.buttonX2.BackColor.ToArgb() == Color.Gold.ToArgb())
            {
                this.flagButton[1] = 0;
            }
            else
            {
                if (this.buttonX2.BackColor.ToArgb() == Color.Green.ToArgb())
                {
                    this.flagButton[1] = 1;
                }
                else
                {
                    if (this.buttonX2.BackColor.ToArgb() == Color.Red.ToArgb())
                    {
                        this.flagButton[1] = 2;
                    }
                    else
                    {
                        if (this.buttonX2.BackColor.ToArgb() == Color.Blue.ToArgb())
                        {
                            this.flagButton[1] = 3;
                        }
                        else
                        {
                            if (this.buttonX2.BackColor.ToArgb() == Color.Gray.ToArgb())
                            {
                                this.flagButton[1] = 4;
                            }
                            else
                            {
                                if (this.buttonX2.BackColor.ToArgb() == Color.DarkRed.ToArgb())
                                {
                                    this.flagButton[1] = 5;
                                }
                            }
                        }
                    }
                }
            }
            // The same matching for the L3 button, into flagButton[2].
            if (this.buttonX3.BackColor.ToArgb() == Color.Gold.ToArgb())
            {
                this.flagButton[2] = 0;
            }
            else
            {
                if (this.buttonX3.BackColor.ToArgb() == Color.Green.ToArgb())
                {
                    this.flagButton[2] = 1;
                }
                else
                {
                    if (this.buttonX3.BackColor.ToArgb() == Color.Red.ToArgb())
                    {
                        this.flagButton[2] = 2;
                    }
                    else
                    {
                        if (this.buttonX3.BackColor.ToArgb() == Color.Blue.ToArgb())
                        {
                            this.flagButton[2] = 3;
                        }
                        else
                        {
                            if (this.buttonX3.BackColor.ToArgb() == Color.Gray.ToArgb())
                            {
                                this.flagButton[2] = 4;
                            }
                            else
                            {
                                if (this.buttonX3.BackColor.ToArgb() == Color.DarkRed.ToArgb())
                                {
                                    this.flagButton[2] = 5;
                                }
                            }
                        }
                    }
                }
            }
            // The same matching for the N/ALL button, written with early returns instead of nested
            // else blocks, with the same result.
            if (this.buttonX4.BackColor.ToArgb() == Color.Gold.ToArgb())
            {
                this.flagButton[3] = 0;
                return;
            }
            if (this.buttonX4.BackColor.ToArgb() == Color.Green.ToArgb())
            {
                this.flagButton[3] = 1;
                return;
            }
            if (this.buttonX4.BackColor.ToArgb() == Color.Red.ToArgb())
            {
                this.flagButton[3] = 2;
                return;
            }
            if (this.buttonX4.BackColor.ToArgb() == Color.Blue.ToArgb())
            {
                this.flagButton[3] = 3;
                return;
            }
            if (this.buttonX4.BackColor.ToArgb() == Color.Gray.ToArgb())
            {
                this.flagButton[3] = 4;
                return;
            }
            if (this.buttonX4.BackColor.ToArgb() == Color.DarkRed.ToArgb())
            {
                this.flagButton[3] = 5;
            }
        }

        /// <summary>
        /// Steps the L1 colour one place along the cycle; 5 is first set to -1 so the increment
        /// wraps to 0. For example, DarkRed (5) becomes -1, then 0, and the button turns Gold,
        /// while Gray (4) becomes 5, DarkRed. Only the button and its index change; nothing is
        /// saved here.
        /// </summary>
        private void buttonX1_Click(object sender, System.EventArgs e)
        {
            if (this.flagButton[0] == 5)
            {
                this.flagButton[0] = -1;
            }
            this.flagButton[0]++;
            if (this.flagButton[0] == 0)
            {
                this.buttonX1.BackColor = Color.Gold;
            }
            if (this.flagButton[0] == 1)
            {
                this.buttonX1.BackColor = Color.Green;
            }
            if (this.flagButton[0] == 2)
            {
                this.buttonX1.BackColor = Color.Red;
            }
            if (this.flagButton[0] == 3)
            {
                this.buttonX1.BackColor = Color.Blue;
            }
            if (this.flagButton[0] == 4)
            {
                this.buttonX1.BackColor = Color.Gray;
            }
            if (this.flagButton[0] == 5)
            {
                this.buttonX1.BackColor = Color.DarkRed;
            }
        }

        /// <summary>
        /// The same cycle as buttonX1_Click, for the L2 button and flagButton[1].
        /// </summary>
        private void buttonX2_Click(object sender, System.EventArgs e)
        {
            if (this.flagButton[1] == 5)
            {
                this.flagButton[1] = -1;
            }
            this.flagButton[1]++;
            if (this.flagButton[1] == 0)
            {
                this.buttonX2.BackColor = Color.Gold;
            }
            if (this.flagButton[1] == 1)
            {
                this.buttonX2.BackColor = Color.Green;
            }
            if (this.flagButton[1] == 2)
            {
                this.buttonX2.BackColor = Color.Red;
            }
            if (this.flagButton[1] == 3)
            {
                this.buttonX2.BackColor = Color.Blue;
            }
            if (this.flagButton[1] == 4)
            {
                this.buttonX2.BackColor = Color.Gray;
            }
            if (this.flagButton[1] == 5)
            {
                this.buttonX2.BackColor = Color.DarkRed;
            }
        }

        /// <summary>
        /// The same cycle as buttonX1_Click, for the L3 button and flagButton[2].
        /// </summary>
        private void buttonX3_Click(object sender, System.EventArgs e)
        {
            if (this.flagButton[2] == 5)
            {
                this.flagButton[2] = -1;
            }
            this.flagButton[2]++;
            if (this.flagButton[2] == 0)
            {
                this.buttonX3.BackColor = Color.Gold;
            }
            if (this.flagButton[2] == 1)
            {
                this.buttonX3.BackColor = Color.Green;
            }
            if (this.flagButton[2] == 2)
            {
                this.buttonX3.BackColor = Color.Red;
            }
            if (this.flagButton[2] == 3)
            {
                this.buttonX3.BackColor = Color.Blue;
            }
            if (this.flagButton[2] == 4)
            {
                this.buttonX3.BackColor = Color.Gray;
            }
            if (this.flagButton[2] == 5)
            {
                this.buttonX3.BackColor = Color.DarkRed;
            }
        }

        /// <summary>
        /// The same cycle as buttonX1_Click, for the N/ALL button and flagButton[3].
        /// </summary>
        private void buttonX4_Click(object sender, System.EventArgs e)
        {
            if (this.flagButton[3] == 5)
            {
                this.flagButton[3] = -1;
            }
            this.flagButton[3]++;
            if (this.flagButton[3] == 0)
            {
                this.buttonX4.BackColor = Color.Gold;
            }
            if (this.flagButton[3] == 1)
            {
                this.buttonX4.BackColor = Color.Green;
            }
            if (this.flagButton[3] == 2)
            {
                this.buttonX4.BackColor = Color.Red;
            }
            if (this.flagButton[3] == 3)
            {
                this.buttonX4.BackColor = Color.Blue;
            }
            if (this.flagButton[3] == 4)
            {
                this.buttonX4.BackColor = Color.Gray;
            }
            if (this.flagButton[3] == 5)
            {
                this.buttonX4.BackColor = Color.DarkRed;
            }
        }

        /// <summary>
        /// Decides whether to prompt by comparing the buttons with what the file holds now, not
        /// with what Load read. After a Save with no later clicks, no question is asked. On No, or
        /// when nothing differs, the form closes without writing.
        /// </summary>
        private void buttonExit_Click(object sender, System.EventArgs e)
        {
            int[] rgbL1 = new int[3];
            int[] rgbL2 = new int[3];
            int[] rgbL3 = new int[3];
            int[] rgbNAll = new int[3];
            // A fresh IniFiles on the same path, read with the same positional loops as Load.
            this.ini = new IniFiles(Application.StartupPath + "\\MyConfig.INI");
            NameValueCollection values = new NameValueCollection();
            this.ini.ReadSectionValues("ColorSet_L1", values);
            for (int i = 0; i < values.Count; i++)
            {
                rgbL1[i] = System.Convert.ToInt32(values[i]);
            }
            this.ini.ReadSectionValues("ColorSet_L2", values);
            for (int j = 0; j < values.Count; j++)
            {
                rgbL2[j] = System.Convert.ToInt32(values[j]);
            }
            this.ini.ReadSectionValues("ColorSet_L3", values);
            for (int k = 0; k < values.Count; k++)
            {
                rgbL3[k] = System.Convert.ToInt32(values[k]);
            }
            this.ini.ReadSectionValues("ColorSet_N/ALL", values);
            for (int l = 0; l < values.Count; l++)
            {
                rgbNAll[l] = System.Convert.ToInt32(values[l]);
            }
            // Alpha is given as 255 explicitly. The button colours come from three-argument
            // FromArgb or from named colours, both with alpha 255, so only RGB differences trigger
            // the prompt. Any one of the four lines differing is enough.
            if (this.buttonX1.BackColor.ToArgb() != Color.FromArgb(255, rgbL1[0], rgbL1[1], rgbL1[2]).ToArgb() || this.buttonX2.BackColor.ToArgb() != Color.FromArgb(255, rgbL2[0], rgbL2[1], rgbL2[2]).ToArgb() || this.buttonX3.BackColor.ToArgb() != Color.FromArgb(255, rgbL3[0], rgbL3[1], rgbL3[2]).ToArgb() || this.buttonX4.BackColor.ToArgb() != Color.FromArgb(255, rgbNAll[0], rgbNAll[1], rgbNAll[2]).ToArgb())
            {
                // The title is empty, and only Yes leads to saving.
                DialogResult dialogResult = MessageBox.Show(this.promptInfo1, "", MessageBoxButtons.YesNo);
                if (dialogResult == DialogResult.Yes)
                {
                    // The same writes and colorLine copies as buttonSave_Click, in the same R, G,
                    // B order.
                    this.ini.WriteString("ColorSet_L1", "R", this.buttonX1.BackColor.R.ToString());
                    this.ini.WriteString("ColorSet_L1", "G", this.buttonX1.BackColor.G.ToString());
                    this.ini.WriteString("ColorSet_L1", "B", this.buttonX1.BackColor.B.ToString());
                    this.ini.WriteString("ColorSet_L2", "R", this.buttonX2.BackColor.R.ToString());
                    this.ini.WriteString("ColorSet_L2", "G", this.buttonX2.BackColor.G.ToString());
                    this.ini.WriteString("ColorSet_L2", "B", this.buttonX2.BackColor.B.ToString());
                    this.ini.WriteString("ColorSet_L3", "R", this.buttonX3.BackColor.R.ToString());
                    this.ini.WriteString("ColorSet_L3", "G", this.buttonX3.BackColor.G.ToString());
                    this.ini.WriteString("ColorSet_L3", "B", this.buttonX3.BackColor.B.ToString());
                    this.ini.WriteString("ColorSet_N/ALL", "R", this.buttonX4.BackColor.R.ToString());
                    this.ini.WriteString("ColorSet_N/ALL", "G", this.buttonX4.BackColor.G.ToString());
                    this.ini.WriteString("ColorSet_N/ALL", "B", this.buttonX4.BackColor.B.ToString());
                    Form_main.colorLine[0] = this.buttonX1.BackColor;
                    Form_main.colorLine[1] = this.buttonX2.BackColor;
                    Form_main.colorLine[2] = this.buttonX3.BackColor;
                    Form_main.colorLine[3] = this.buttonX4.BackColor;
                }
            }
            // Reached on every path, whether or not anything was saved.
            base.Close();
        }

        /// <summary>
        /// Disposes the designer container when called with disposing true, then lets the base form
        /// release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: label and colour button pairs sit on rows at y 49, 83, 117 and 151,
        /// with Default, Save and Exit along the bottom. The four colour buttons, the three command
        /// buttons and Load are wired to their handlers here. buttonX1 starts Transparent and the
        /// others keep their default colour until Load paints them. labelX4 and labelX5 share the
        /// same position and text.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelEx1 = new PanelEx();
            this.buttonX4 = new ButtonX();
            this.buttonX3 = new ButtonX();
            this.buttonX2 = new ButtonX();
            this.buttonX1 = new ButtonX();
            this.buttonExit = new ButtonX();
            this.buttonSave = new ButtonX();
            this.buttonDefault = new ButtonX();
            this.labelX5 = new LabelX();
            this.labelX4 = new LabelX();
            this.labelX3 = new LabelX();
            this.labelX2 = new LabelX();
            this.labelX1 = new LabelX();
            this.panelEx1.SuspendLayout();
            base.SuspendLayout();
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.buttonX4);
            this.panelEx1.Controls.Add(this.buttonX3);
            this.panelEx1.Controls.Add(this.buttonX2);
            this.panelEx1.Controls.Add(this.buttonX1);
            this.panelEx1.Controls.Add(this.buttonExit);
            this.panelEx1.Controls.Add(this.buttonSave);
            this.panelEx1.Controls.Add(this.buttonDefault);
            this.panelEx1.Controls.Add(this.labelX5);
            this.panelEx1.Controls.Add(this.labelX4);
            this.panelEx1.Controls.Add(this.labelX3);
            this.panelEx1.Controls.Add(this.labelX2);
            this.panelEx1.Controls.Add(this.labelX1);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Dock = DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Margin = new Padding(3, 4, 3, 4);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(362, 314);
            this.panelEx1.Style.Alignment = StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 0;
            this.buttonX4.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX4.ColorTable = eButtonColor.Flat;
            this.buttonX4.Location = new System.Drawing.Point(193, 151);
            this.buttonX4.Name = "buttonX4";
            this.buttonX4.Size = new System.Drawing.Size(60, 24);
            this.buttonX4.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonX4.TabIndex = 3;
            this.buttonX4.Click += new System.EventHandler(this.buttonX4_Click);
            this.buttonX3.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX3.ColorTable = eButtonColor.Flat;
            this.buttonX3.Location = new System.Drawing.Point(193, 117);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Size = new System.Drawing.Size(60, 24);
            this.buttonX3.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonX3.TabIndex = 3;
            this.buttonX3.Click += new System.EventHandler(this.buttonX3_Click);
            this.buttonX2.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX2.ColorTable = eButtonColor.Flat;
            this.buttonX2.Location = new System.Drawing.Point(193, 83);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(60, 24);
            this.buttonX2.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonX2.TabIndex = 3;
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            this.buttonX1.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX1.BackColor = Color.Transparent;
            this.buttonX1.ColorTable = eButtonColor.Flat;
            this.buttonX1.Location = new System.Drawing.Point(193, 49);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(60, 24);
            this.buttonX1.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 3;
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            this.buttonExit.AccessibleRole = AccessibleRole.PushButton;
            this.buttonExit.ColorTable = eButtonColor.OrangeWithBackground;
            this.buttonExit.Location = new System.Drawing.Point(255, 235);
            this.buttonExit.Name = "buttonExit";
            this.buttonExit.Size = new System.Drawing.Size(85, 29);
            this.buttonExit.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonExit.TabIndex = 1;
            this.buttonExit.Text = "Exit";
            this.buttonExit.Click += new System.EventHandler(this.buttonExit_Click);
            this.buttonSave.AccessibleRole = AccessibleRole.PushButton;
            this.buttonSave.ColorTable = eButtonColor.OrangeWithBackground;
            this.buttonSave.Location = new System.Drawing.Point(141, 235);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(85, 29);
            this.buttonSave.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonSave.TabIndex = 1;
            this.buttonSave.Text = "Save";
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            this.buttonDefault.AccessibleRole = AccessibleRole.PushButton;
            this.buttonDefault.ColorTable = eButtonColor.OrangeWithBackground;
            this.buttonDefault.Location = new System.Drawing.Point(27, 235);
            this.buttonDefault.Name = "buttonDefault";
            this.buttonDefault.Size = new System.Drawing.Size(85, 29);
            this.buttonDefault.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonDefault.TabIndex = 1;
            this.buttonDefault.Text = "Default";
            this.buttonDefault.Click += new System.EventHandler(this.buttonDefault_Click);
            this.labelX5.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(104, 151);
            this.labelX5.Margin = new Padding(3, 4, 3, 4);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(41, 26);
            this.labelX5.TabIndex = 0;
            this.labelX5.Text = "N/ALL";
            this.labelX4.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(104, 151);
            this.labelX4.Margin = new Padding(3, 4, 3, 4);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(41, 26);
            this.labelX4.TabIndex = 0;
            this.labelX4.Text = "N/ALL";
            this.labelX3.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(104, 117);
            this.labelX3.Margin = new Padding(3, 4, 3, 4);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(31, 26);
            this.labelX3.TabIndex = 0;
            this.labelX3.Text = "L3";
            this.labelX2.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(104, 83);
            this.labelX2.Margin = new Padding(3, 4, 3, 4);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(31, 26);
            this.labelX2.TabIndex = 0;
            this.labelX2.Text = "L2";
            this.labelX1.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(104, 49);
            this.labelX1.Margin = new Padding(3, 4, 3, 4);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(31, 26);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "L1";
            base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 15f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(362, 314);
            base.Controls.Add(this.panelEx1);
            this.Font = new System.Drawing.Font("Times New Roman", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            base.Margin = new Padding(3, 4, 3, 4);
            base.Name = "Form_colorSet";
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Color Setting";
            base.Load += new System.EventHandler(this.Form_colorSet_Load);
            this.panelEx1.ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }
}
