/*
 * Lets the user edit a PlugBoard's letter pairings as up to 13 cables, each cable a pair of A–Z
 * drop-downs. The constructor creates a PlugBoard in the public myPlugboard field. On Load the
 * form reads that board's num_cables and route, pre-selects one row per swapped pair, and shows
 * only the first num_cables rows. Changing the cable count shows or hides rows and resizes the
 * window. Apply checks every visible row into a scratch PlugBoard, copies it into myPlugboard only
 * if all rows pass, and then returns DialogResult.OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Timers;
using System.Windows.Forms;

namespace E2
{
    public class PBSetup : Form
    {
        /// <summary>
        /// Button colours applied in onPBSetupLoad.
        /// </summary>
        private Color BLACK = Color.FromArgb(255, 0, 0, 0);
        private Color WHITE = Color.FromArgb(255, 250, 244, 240);
        private IContainer components = null;
        private ComboBox cb_numCables;
        private Label label1;
        private Button button2;
        private Button button1;
        private GroupBox gb_C1;
        private GroupBox gb_C2;
        private GroupBox gb_C3;
        private GroupBox gb_C6;
        private GroupBox gb_C5;
        private GroupBox gb_C4;
        private GroupBox gb_C9;
        private GroupBox gb_C8;
        private GroupBox gb_C7;
        private GroupBox gb_C10;
        private GroupBox gb_C11;
        private GroupBox gb_C12;
        private GroupBox gb_C13;
        private ComboBox cb_1R;
        private ComboBox cb_1L;
        private ComboBox cb_2R;
        private ComboBox cb_2L;
        private ComboBox cb_3R;
        private ComboBox cb_3L;
        private ComboBox cb_6R;
        private ComboBox cb_6L;
        private ComboBox cb_5R;
        private ComboBox cb_5L;
        private ComboBox cb_4R;
        private ComboBox cb_4L;
        private ComboBox cb_9R;
        private ComboBox cb_9L;
        private ComboBox cb_8R;
        private ComboBox cb_8L;
        private ComboBox cb_7R;
        private ComboBox cb_7L;
        private ComboBox cb_10R;
        private ComboBox cb_10L;
        private ComboBox cb_11R;
        private ComboBox cb_11L;
        private ComboBox cb_12R;
        private ComboBox cb_12L;
        private ComboBox cb_13R;
        private ComboBox cb_13L;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label7;
        private Label label6;
        private Label label5;
        private Label label10;
        private Label label9;
        private Label label8;
        private Label label11;
        private Label label12;
        private Label label13;
        private Label label14;
        /// <summary>
        /// The plugboard this dialog edits; Apply writes into this same object rather than
        /// replacing it, so any holder of the reference sees the new pairing.
        /// </summary>
        public PlugBoard myPlugboard;
        /// <summary>
        /// In these three arrays, index k is cable k+1. They are assigned in onPBSetupLoad.
        /// </summary>
        public GroupBox[] myCableGBs;
        public ComboBox[] leftCables;
        public ComboBox[] rightCables;

        public PBSetup()
        {
            InitializeComponent();
            // Items are the ints 0..13 in order, so an item's index equals its value; both
            // handlers read SelectedIndex as the cable count.
            for (int i = 0; i <= 13; i++)
            {
                cb_numCables.Items.Add(i);
            }
            myPlugboard = new PlugBoard();
        }

        private void onPBSetupLoad(object sender, EventArgs e)
        {
            // Setting Text selects the matching item and raises SelectedIndexChanged, so
            // onNumCablesChange runs here, before the arrays below are assigned; that handler
            // builds its own group-box array so it does not depend on them.
            cb_numCables.Text = myPlugboard.num_cables.ToString();

            this.myCableGBs = new GroupBox[] { gb_C1, gb_C2, gb_C3, gb_C4, gb_C5, gb_C6,
            gb_C7, gb_C8, gb_C9, gb_C10, gb_C11, gb_C12, gb_C13 };

            this.leftCables = new ComboBox[] { cb_1L, cb_2L, cb_3L, cb_4L, cb_5L, cb_6L,
            cb_7L, cb_8L, cb_9L, cb_10L, cb_11L, cb_12L, cb_13L };

            this.rightCables = new ComboBox[] { cb_1R, cb_2R, cb_3R, cb_4R, cb_5R, cb_6R,
            cb_7R, cb_8R, cb_9R, cb_10R, cb_11R, cb_12R, cb_13R };

            // inUse[x] marks letter x (A=0) as already shown, so a symmetric pair such as
            // route[0]=3 and route[3]=0 fills one row, not two.
            bool[] inUse = new bool[26];
            char kb;
            int j = 0;

            for (kb = 'A'; kb <= 'Z'; kb++)
            {
                for (int k = 0; k < 13; k++)
                {
                    // Letters are added in A..Z order, so a SelectedIndex of 0..25 is the letter's
                    // route index.
                    leftCables[k].Items.Add(kb);
                    leftCables[k].DropDownStyle = ComboBoxStyle.DropDownList;
                    rightCables[k].Items.Add(kb);
                    rightCables[k].DropDownStyle = ComboBoxStyle.DropDownList;
                }
                inUse[kb - 'A'] = false;
            }
            j = 0;

            for (int i = 0; i < 26; i++)
            {
                // A letter with route[i]==i is unplugged and gets no row; j counts the rows filled
                // so far.
                if (myPlugboard.route[i] != i && inUse[i] == false)
                {
                    leftCables[j].SelectedIndex = i;
                    inUse[i] = true;
                    rightCables[j].SelectedIndex = myPlugboard.route[i];
                    inUse[myPlugboard.route[i]] = true;
                    j++;
                }
            }

            // Each row sits at y = 90 + 60*i, which puts cable 1 at 90 and cable 13 at 810.
            for (int i = 0; i < 13; i++)
            {
                myCableGBs[i].Location = new Point(50, 90 + 60 * i);
            }

            for (int i = 0; i < myPlugboard.num_cables; i++)
            {
                myCableGBs[i].Enabled = true;
                myCableGBs[i].Visible = true;
            }

            for (int i = myPlugboard.num_cables; i < 13; i++)
            {
                myCableGBs[i].Enabled = false;
                myCableGBs[i].Visible = false;
            }

            button1.BackColor = WHITE;
            button2.BackColor = WHITE;
            button1.ForeColor = BLACK;
            button2.ForeColor = BLACK;
            button1.FlatAppearance.BorderSize = 0;
            button2.FlatAppearance.BorderSize = 0;
            button1.FlatStyle = FlatStyle.Flat;
            button2.FlatStyle = FlatStyle.Flat;

            // Example: 3 cables give a 600x405 window, with the buttons at y 270, just under row 3
            // at y 210.
            int newH = 60 * myPlugboard.num_cables + 225;
            this.Size = new Size(600, newH);
            button1.Location = new Point(409, 90 + 60 * myPlugboard.num_cables);
            button2.Location = new Point(12, 90 + 60 * myPlugboard.num_cables);

        }
        private void onPBSetupOkClick(object sender, EventArgs e)
        {
            bool[] inUse = new bool[26];
            // Rows are written into tmpPB first, so a rejected entry leaves myPlugboard untouched.
            PlugBoard tmpPB = new PlugBoard();

            for (int i = 0; i < 26; i++)
            {
                inUse[i] = false;
            }

            // GetItemText on the selected index returns that index as text, and the index equals
            // the count because of how the items were added.
            tmpPB.num_cables = Convert.ToInt32(cb_numCables.GetItemText(this.cb_numCables.SelectedIndex));
            for (int i = 0; i < Convert.ToInt32(cb_numCables.GetItemText(this.cb_numCables.SelectedIndex)); i++)
            {
                // An empty drop-down has SelectedIndex -1, which the check below rejects.
                int l = Convert.ToInt32(leftCables[i].GetItemText(this.leftCables[i].SelectedIndex));
                int r = Convert.ToInt32(rightCables[i].GetItemText(this.rightCables[i].SelectedIndex));
                Console.WriteLine("in pb setup");
                Console.WriteLine(l);

                // This rejects an empty side, a letter used by an earlier row, or a letter cabled
                // to itself. For example, rows A-B then B-C fail at the second row because
                // inUse[1] is already set.
                if (l < 0 || r < 0 || inUse[l] || inUse[r] || l == r)
                {
                    MessageBox.Show("Please enter valid swaps");
                    return;
                }

                inUse[l] = inUse[r] = true;
                // Both directions are stored, so route stays its own inverse.
                tmpPB.route[l] = r;
                tmpPB.route[r] = l;
            }

            myPlugboard.num_cables = Convert.ToInt32(cb_numCables.GetItemText(this.cb_numCables.SelectedIndex));

            for (int i = 0; i < 26; i++)
            {
                myPlugboard.route[i] = tmpPB.route[i];
            }

            // Setting DialogResult on a modal form closes it and returns this value from
            // ShowDialog.
            DialogResult = DialogResult.OK;

        }

        private void onPBSetupCancelClick(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void onNumCablesChange(object sender, EventArgs e)
        {
            // This handler's first call comes from onPBSetupLoad before myCableGBs is assigned
            // there, so the array is built here as well.
            this.myCableGBs = new GroupBox[] { gb_C1, gb_C2, gb_C3, gb_C4, gb_C5, gb_C6,
            gb_C7, gb_C8, gb_C9, gb_C10, gb_C11, gb_C12, gb_C13 };

            int n = Convert.ToInt32(cb_numCables.GetItemText(this.cb_numCables.SelectedIndex));

            for (int i = 0; i < n; i++)
            {
                myCableGBs[i].Enabled = true;
                myCableGBs[i].Visible = true;
            }

            for (int i = n; i < 13; i++)
            {
                myCableGBs[i].Enabled = false;
                myCableGBs[i].Visible = false;
            }

            // This is the same sizing formula as in onPBSetupLoad; keep the two in step.
            int newH = 60 * n + 225;
            this.Size = new Size(600, newH);
            button1.Location = new Point(409, 90 + 60 * n);
            button2.Location = new Point(12, 90 + 60 * n);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout of the 13 identical cable rows. Their positions and drop-down styles are
        /// reset in onPBSetupLoad.
        /// </summary>
        private void InitializeComponent()
        {
            this.cb_numCables = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.gb_C1 = new System.Windows.Forms.GroupBox();
            this.cb_1R = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cb_1L = new System.Windows.Forms.ComboBox();
            this.gb_C2 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cb_2R = new System.Windows.Forms.ComboBox();
            this.cb_2L = new System.Windows.Forms.ComboBox();
            this.gb_C3 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cb_3R = new System.Windows.Forms.ComboBox();
            this.cb_3L = new System.Windows.Forms.ComboBox();
            this.gb_C6 = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cb_6R = new System.Windows.Forms.ComboBox();
            this.cb_6L = new System.Windows.Forms.ComboBox();
            this.gb_C5 = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cb_5R = new System.Windows.Forms.ComboBox();
            this.cb_5L = new System.Windows.Forms.ComboBox();
            this.gb_C4 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cb_4R = new System.Windows.Forms.ComboBox();
            this.cb_4L = new System.Windows.Forms.ComboBox();
            this.gb_C9 = new System.Windows.Forms.GroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cb_9R = new System.Windows.Forms.ComboBox();
            this.cb_9L = new System.Windows.Forms.ComboBox();
            this.gb_C8 = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cb_8R = new System.Windows.Forms.ComboBox();
            this.cb_8L = new System.Windows.Forms.ComboBox();
            this.gb_C7 = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cb_7R = new System.Windows.Forms.ComboBox();
            this.cb_7L = new System.Windows.Forms.ComboBox();
            this.gb_C10 = new System.Windows.Forms.GroupBox();
            this.label11 = new System.Windows.Forms.Label();
            this.cb_10R = new System.Windows.Forms.ComboBox();
            this.cb_10L = new System.Windows.Forms.ComboBox();
            this.gb_C11 = new System.Windows.Forms.GroupBox();
            this.label12 = new System.Windows.Forms.Label();
            this.cb_11R = new System.Windows.Forms.ComboBox();
            this.cb_11L = new System.Windows.Forms.ComboBox();
            this.gb_C12 = new System.Windows.Forms.GroupBox();
            this.label13 = new System.Windows.Forms.Label();
            this.cb_12R = new System.Windows.Forms.ComboBox();
            this.cb_12L = new System.Windows.Forms.ComboBox();
            this.gb_C13 = new System.Windows.Forms.GroupBox();
            this.label14 = new System.Windows.Forms.Label();
            this.cb_13R = new System.Windows.Forms.ComboBox();
            this.cb_13L = new System.Windows.Forms.ComboBox();
            this.gb_C1.SuspendLayout();
            this.gb_C2.SuspendLayout();
            this.gb_C3.SuspendLayout();
            this.gb_C6.SuspendLayout();
            this.gb_C5.SuspendLayout();
            this.gb_C4.SuspendLayout();
            this.gb_C9.SuspendLayout();
            this.gb_C8.SuspendLayout();
            this.gb_C7.SuspendLayout();
            this.gb_C10.SuspendLayout();
            this.gb_C11.SuspendLayout();
            this.gb_C12.SuspendLayout();
            this.gb_C13.SuspendLayout();
            this.SuspendLayout();
            // 
            // cb_numCables
            // 
            this.cb_numCables.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_numCables.FormattingEnabled = true;
            this.cb_numCables.Location = new System.Drawing.Point(37, 38);
            this.cb_numCables.Name = "cb_numCables";
            this.cb_numCables.Size = new System.Drawing.Size(88, 33);
            this.cb_numCables.TabIndex = 0;
            this.cb_numCables.SelectedIndexChanged += new System.EventHandler(this.onNumCablesChange);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(156, 25);
            this.label1.TabIndex = 1;
            this.label1.Text = "Number of Cables";
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(12, 872);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(140, 60);
            this.button2.TabIndex = 2;
            this.button2.Text = "Cancel";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.onPBSetupCancelClick);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(409, 872);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(140, 60);
            this.button1.TabIndex = 3;
            this.button1.Text = "Apply";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.onPBSetupOkClick);
            // 
            // gb_C1
            // 
            this.gb_C1.Controls.Add(this.label2);
            this.gb_C1.Controls.Add(this.cb_1R);
            this.gb_C1.Controls.Add(this.cb_1L);
            this.gb_C1.Location = new System.Drawing.Point(50, 90);
            this.gb_C1.Name = "gb_C1";
            this.gb_C1.Size = new System.Drawing.Size(500, 50);
            this.gb_C1.TabIndex = 4;
            this.gb_C1.TabStop = false;
            this.gb_C1.Text = "Cable 1";
            // 
            // cb_1R
            // 
            this.cb_1R.FormattingEnabled = true;
            this.cb_1R.Location = new System.Drawing.Point(320, 15);
            this.cb_1R.Name = "cb_1R";
            this.cb_1R.Size = new System.Drawing.Size(60, 33);
            this.cb_1R.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(201, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(99, 25);
            this.label2.TabIndex = 2;
            this.label2.Text = "<--------->";
            // 
            // cb_1L
            // 
            this.cb_1L.FormattingEnabled = true;
            this.cb_1L.Location = new System.Drawing.Point(120, 15);
            this.cb_1L.Name = "cb_1L";
            this.cb_1L.Size = new System.Drawing.Size(60, 33);
            this.cb_1L.TabIndex = 0;
            // 
            // gb_C2
            // 
            this.gb_C2.Controls.Add(this.label3);
            this.gb_C2.Controls.Add(this.cb_2R);
            this.gb_C2.Controls.Add(this.cb_2L);
            this.gb_C2.Location = new System.Drawing.Point(50, 150);
            this.gb_C2.Name = "gb_C2";
            this.gb_C2.Size = new System.Drawing.Size(500, 50);
            this.gb_C2.TabIndex = 5;
            this.gb_C2.TabStop = false;
            this.gb_C2.Text = "Cable 2";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(201, 13);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(99, 25);
            this.label3.TabIndex = 4;
            this.label3.Text = "<--------->";
            // 
            // cb_2R
            // 
            this.cb_2R.FormattingEnabled = true;
            this.cb_2R.Location = new System.Drawing.Point(320, 15);
            this.cb_2R.Name = "cb_2R";
            this.cb_2R.Size = new System.Drawing.Size(60, 33);
            this.cb_2R.TabIndex = 3;
            // 
            // cb_2L
            // 
            this.cb_2L.FormattingEnabled = true;
            this.cb_2L.Location = new System.Drawing.Point(120, 15);
            this.cb_2L.Name = "cb_2L";
            this.cb_2L.Size = new System.Drawing.Size(60, 33);
            this.cb_2L.TabIndex = 2;
            // 
            // gb_C3
            // 
            this.gb_C3.Controls.Add(this.label4);
            this.gb_C3.Controls.Add(this.cb_3R);
            this.gb_C3.Controls.Add(this.cb_3L);
            this.gb_C3.Location = new System.Drawing.Point(50, 210);
            this.gb_C3.Name = "gb_C3";
            this.gb_C3.Size = new System.Drawing.Size(500, 50);
            this.gb_C3.TabIndex = 6;
            this.gb_C3.TabStop = false;
            this.gb_C3.Text = "Cable 3";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(201, 13);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(99, 25);
            this.label4.TabIndex = 4;
            this.label4.Text = "<--------->";
            // 
            // cb_3R
            // 
            this.cb_3R.FormattingEnabled = true;
            this.cb_3R.Location = new System.Drawing.Point(320, 15);
            this.cb_3R.Name = "cb_3R";
            this.cb_3R.Size = new System.Drawing.Size(60, 33);
            this.cb_3R.TabIndex = 3;
            // 
            // cb_3L
            // 
            this.cb_3L.FormattingEnabled = true;
            this.cb_3L.Location = new System.Drawing.Point(120, 15);
            this.cb_3L.Name = "cb_3L";
            this.cb_3L.Size = new System.Drawing.Size(60, 33);
            this.cb_3L.TabIndex = 2;
            // 
            // gb_C6
            // 
            this.gb_C6.Controls.Add(this.label7);
            this.gb_C6.Controls.Add(this.cb_6R);
            this.gb_C6.Controls.Add(this.cb_6L);
            this.gb_C6.Location = new System.Drawing.Point(50, 390);
            this.gb_C6.Name = "gb_C6";
            this.gb_C6.Size = new System.Drawing.Size(500, 50);
            this.gb_C6.TabIndex = 9;
            this.gb_C6.TabStop = false;
            this.gb_C6.Text = "Cable 6";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(201, 13);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(99, 25);
            this.label7.TabIndex = 4;
            this.label7.Text = "<--------->";
            // 
            // cb_6R
            // 
            this.cb_6R.FormattingEnabled = true;
            this.cb_6R.Location = new System.Drawing.Point(320, 15);
            this.cb_6R.Name = "cb_6R";
            this.cb_6R.Size = new System.Drawing.Size(60, 33);
            this.cb_6R.TabIndex = 3;
            // 
            // cb_6L
            // 
            this.cb_6L.FormattingEnabled = true;
            this.cb_6L.Location = new System.Drawing.Point(120, 15);
            this.cb_6L.Name = "cb_6L";
            this.cb_6L.Size = new System.Drawing.Size(60, 33);
            this.cb_6L.TabIndex = 2;
            // 
            // gb_C5
            // 
            this.gb_C5.Controls.Add(this.label6);
            this.gb_C5.Controls.Add(this.cb_5R);
            this.gb_C5.Controls.Add(this.cb_5L);
            this.gb_C5.Location = new System.Drawing.Point(50, 330);
            this.gb_C5.Name = "gb_C5";
            this.gb_C5.Size = new System.Drawing.Size(500, 50);
            this.gb_C5.TabIndex = 8;
            this.gb_C5.TabStop = false;
            this.gb_C5.Text = "Cable 5";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(201, 13);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(99, 25);
            this.label6.TabIndex = 4;
            this.label6.Text = "<--------->";
            // 
            // cb_5R
            // 
            this.cb_5R.FormattingEnabled = true;
            this.cb_5R.Location = new System.Drawing.Point(320, 15);
            this.cb_5R.Name = "cb_5R";
            this.cb_5R.Size = new System.Drawing.Size(60, 33);
            this.cb_5R.TabIndex = 3;
            // 
            // cb_5L
            // 
            this.cb_5L.FormattingEnabled = true;
            this.cb_5L.Location = new System.Drawing.Point(120, 15);
            this.cb_5L.Name = "cb_5L";
            this.cb_5L.Size = new System.Drawing.Size(60, 33);
            this.cb_5L.TabIndex = 2;
            // 
            // gb_C4
            // 
            this.gb_C4.Controls.Add(this.label5);
            this.gb_C4.Controls.Add(this.cb_4R);
            this.gb_C4.Controls.Add(this.cb_4L);
            this.gb_C4.Location = new System.Drawing.Point(50, 270);
            this.gb_C4.Name = "gb_C4";
            this.gb_C4.Size = new System.Drawing.Size(500, 50);
            this.gb_C4.TabIndex = 7;
            this.gb_C4.TabStop = false;
            this.gb_C4.Text = "Cable 4";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(201, 13);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(99, 25);
            this.label5.TabIndex = 4;
            this.label5.Text = "<--------->";
            // 
            // cb_4R
            // 
            this.cb_4R.FormattingEnabled = true;
            this.cb_4R.Location = new System.Drawing.Point(320, 15);
            this.cb_4R.Name = "cb_4R";
            this.cb_4R.Size = new System.Drawing.Size(60, 33);
            this.cb_4R.TabIndex = 3;
            // 
            // cb_4L
            // 
            this.cb_4L.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_4L.FormattingEnabled = true;
            this.cb_4L.Location = new System.Drawing.Point(120, 15);
            this.cb_4L.Name = "cb_4L";
            this.cb_4L.Size = new System.Drawing.Size(60, 33);
            this.cb_4L.TabIndex = 2;
            // 
            // gb_C9
            // 
            this.gb_C9.Controls.Add(this.label10);
            this.gb_C9.Controls.Add(this.cb_9R);
            this.gb_C9.Controls.Add(this.cb_9L);
            this.gb_C9.Location = new System.Drawing.Point(50, 570);
            this.gb_C9.Name = "gb_C9";
            this.gb_C9.Size = new System.Drawing.Size(500, 50);
            this.gb_C9.TabIndex = 15;
            this.gb_C9.TabStop = false;
            this.gb_C9.Text = "Cable 9";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(201, 13);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(99, 25);
            this.label10.TabIndex = 4;
            this.label10.Text = "<--------->";
            // 
            // cb_9R
            // 
            this.cb_9R.FormattingEnabled = true;
            this.cb_9R.Location = new System.Drawing.Point(320, 15);
            this.cb_9R.Name = "cb_9R";
            this.cb_9R.Size = new System.Drawing.Size(60, 33);
            this.cb_9R.TabIndex = 3;
            // 
            // cb_9L
            // 
            this.cb_9L.FormattingEnabled = true;
            this.cb_9L.Location = new System.Drawing.Point(120, 15);
            this.cb_9L.Name = "cb_9L";
            this.cb_9L.Size = new System.Drawing.Size(60, 33);
            this.cb_9L.TabIndex = 2;
            // 
            // gb_C8
            // 
            this.gb_C8.Controls.Add(this.label9);
            this.gb_C8.Controls.Add(this.cb_8R);
            this.gb_C8.Controls.Add(this.cb_8L);
            this.gb_C8.Location = new System.Drawing.Point(50, 510);
            this.gb_C8.Name = "gb_C8";
            this.gb_C8.Size = new System.Drawing.Size(500, 50);
            this.gb_C8.TabIndex = 14;
            this.gb_C8.TabStop = false;
            this.gb_C8.Text = "Cable 8";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(201, 13);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(99, 25);
            this.label9.TabIndex = 4;
            this.label9.Text = "<--------->";
            // 
            // cb_8R
            // 
            this.cb_8R.FormattingEnabled = true;
            this.cb_8R.Location = new System.Drawing.Point(320, 15);
            this.cb_8R.Name = "cb_8R";
            this.cb_8R.Size = new System.Drawing.Size(60, 33);
            this.cb_8R.TabIndex = 3;
            // 
            // cb_8L
            // 
            this.cb_8L.FormattingEnabled = true;
            this.cb_8L.Location = new System.Drawing.Point(120, 15);
            this.cb_8L.Name = "cb_8L";
            this.cb_8L.Size = new System.Drawing.Size(60, 33);
            this.cb_8L.TabIndex = 2;
            // 
            // gb_C7
            // 
            this.gb_C7.Controls.Add(this.label8);
            this.gb_C7.Controls.Add(this.cb_7R);
            this.gb_C7.Controls.Add(this.cb_7L);
            this.gb_C7.Location = new System.Drawing.Point(50, 450);
            this.gb_C7.Name = "gb_C7";
            this.gb_C7.Size = new System.Drawing.Size(500, 50);
            this.gb_C7.TabIndex = 13;
            this.gb_C7.TabStop = false;
            this.gb_C7.Text = "Cable 7";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(201, 13);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(99, 25);
            this.label8.TabIndex = 4;
            this.label8.Text = "<--------->";
            // 
            // cb_7R
            // 
            this.cb_7R.FormattingEnabled = true;
            this.cb_7R.Location = new System.Drawing.Point(320, 15);
            this.cb_7R.Name = "cb_7R";
            this.cb_7R.Size = new System.Drawing.Size(60, 33);
            this.cb_7R.TabIndex = 3;
            // 
            // cb_7L
            // 
            this.cb_7L.FormattingEnabled = true;
            this.cb_7L.Location = new System.Drawing.Point(120, 15);
            this.cb_7L.Name = "cb_7L";
            this.cb_7L.Size = new System.Drawing.Size(60, 33);
            this.cb_7L.TabIndex = 2;
            // 
            // gb_C10
            // 
            this.gb_C10.Controls.Add(this.label11);
            this.gb_C10.Controls.Add(this.cb_10R);
            this.gb_C10.Controls.Add(this.cb_10L);
            this.gb_C10.Location = new System.Drawing.Point(50, 630);
            this.gb_C10.Name = "gb_C10";
            this.gb_C10.Size = new System.Drawing.Size(500, 50);
            this.gb_C10.TabIndex = 12;
            this.gb_C10.TabStop = false;
            this.gb_C10.Text = "Cable 10";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(201, 13);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(99, 25);
            this.label11.TabIndex = 4;
            this.label11.Text = "<--------->";
            // 
            // cb_10R
            // 
            this.cb_10R.FormattingEnabled = true;
            this.cb_10R.Location = new System.Drawing.Point(320, 15);
            this.cb_10R.Name = "cb_10R";
            this.cb_10R.Size = new System.Drawing.Size(60, 33);
            this.cb_10R.TabIndex = 3;
            // 
            // cb_10L
            // 
            this.cb_10L.FormattingEnabled = true;
            this.cb_10L.Location = new System.Drawing.Point(120, 15);
            this.cb_10L.Name = "cb_10L";
            this.cb_10L.Size = new System.Drawing.Size(60, 33);
            this.cb_10L.TabIndex = 2;
            // 
            // gb_C11
            // 
            this.gb_C11.Controls.Add(this.label12);
            this.gb_C11.Controls.Add(this.cb_11R);
            this.gb_C11.Controls.Add(this.cb_11L);
            this.gb_C11.Location = new System.Drawing.Point(50, 690);
            this.gb_C11.Name = "gb_C11";
            this.gb_C11.Size = new System.Drawing.Size(500, 50);
            this.gb_C11.TabIndex = 11;
            this.gb_C11.TabStop = false;
            this.gb_C11.Text = "Cable 11";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(201, 13);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(99, 25);
            this.label12.TabIndex = 4;
            this.label12.Text = "<--------->";
            // 
            // cb_11R
            // 
            this.cb_11R.FormattingEnabled = true;
            this.cb_11R.Location = new System.Drawing.Point(320, 15);
            this.cb_11R.Name = "cb_11R";
            this.cb_11R.Size = new System.Drawing.Size(60, 33);
            this.cb_11R.TabIndex = 3;
            // 
            // cb_11L
            // 
            this.cb_11L.FormattingEnabled = true;
            this.cb_11L.Location = new System.Drawing.Point(120, 15);
            this.cb_11L.Name = "cb_11L";
            this.cb_11L.Size = new System.Drawing.Size(60, 33);
            this.cb_11L.TabIndex = 2;
            // 
            // gb_C12
            // 
            this.gb_C12.Controls.Add(this.label13);
            this.gb_C12.Controls.Add(this.cb_12R);
            this.gb_C12.Controls.Add(this.cb_12L);
            this.gb_C12.Location = new System.Drawing.Point(50, 750);
            this.gb_C12.Name = "gb_C12";
            this.gb_C12.Size = new System.Drawing.Size(500, 50);
            this.gb_C12.TabIndex = 10;
            this.gb_C12.TabStop = false;
            this.gb_C12.Text = "Cable 12";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(201, 13);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(99, 25);
            this.label13.TabIndex = 4;
            this.label13.Text = "<--------->";
            // 
            // cb_12R
            // 
            this.cb_12R.FormattingEnabled = true;
            this.cb_12R.Location = new System.Drawing.Point(320, 15);
            this.cb_12R.Name = "cb_12R";
            this.cb_12R.Size = new System.Drawing.Size(60, 33);
            this.cb_12R.TabIndex = 3;
            // 
            // cb_12L
            // 
            this.cb_12L.FormattingEnabled = true;
            this.cb_12L.Location = new System.Drawing.Point(120, 15);
            this.cb_12L.Name = "cb_12L";
            this.cb_12L.Size = new System.Drawing.Size(60, 33);
            this.cb_12L.TabIndex = 2;
            // 
            // gb_C13
            // 
            this.gb_C13.Controls.Add(this.label14);
            this.gb_C13.Controls.Add(this.cb_13R);
            this.gb_C13.Controls.Add(this.cb_13L);
            this.gb_C13.Location = new System.Drawing.Point(50, 810);
            this.gb_C13.Name = "gb_C13";
            this.gb_C13.Size = new System.Drawing.Size(500, 50);
            this.gb_C13.TabIndex = 16;
            this.gb_C13.TabStop = false;
            this.gb_C13.Text = "Cable 13";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(201, 13);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(99, 25);
            this.label14.TabIndex = 4;
            this.label14.Text = "<--------->";
            // 
            // cb_13R
            // 
            this.cb_13R.FormattingEnabled = true;
            this.cb_13R.Location = new System.Drawing.Point(320, 15);
            this.cb_13R.Name = "cb_13R";
            this.cb_13R.Size = new System.Drawing.Size(60, 33);
            this.cb_13R.TabIndex = 3;
            // 
            // cb_13L
            // 
            this.cb_13L.FormattingEnabled = true;
            this.cb_13L.Location = new System.Drawing.Point(120, 15);
            this.cb_13L.Name = "cb_13L";
            this.cb_13L.Size = new System.Drawing.Size(60, 33);
            this.cb_13L.TabIndex = 2;
            // 
            // PBSetup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 25F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Linen;
            this.ClientSize = new System.Drawing.Size(578, 944);
            this.Controls.Add(this.gb_C13);
            this.Controls.Add(this.gb_C9);
            this.Controls.Add(this.gb_C8);
            this.Controls.Add(this.gb_C7);
            this.Controls.Add(this.gb_C10);
            this.Controls.Add(this.gb_C11);
            this.Controls.Add(this.gb_C12);
            this.Controls.Add(this.gb_C6);
            this.Controls.Add(this.gb_C5);
            this.Controls.Add(this.gb_C4);
            this.Controls.Add(this.gb_C3);
            this.Controls.Add(this.gb_C2);
            this.Controls.Add(this.gb_C1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cb_numCables);
            this.Name = "PBSetup";
            this.Text = "PBSetup";
            this.Load += new System.EventHandler(this.onPBSetupLoad);
            this.gb_C1.ResumeLayout(false);
            this.gb_C1.PerformLayout();
            this.gb_C2.ResumeLayout(false);
            this.gb_C2.PerformLayout();
            this.gb_C3.ResumeLayout(false);
            this.gb_C3.PerformLayout();
            this.gb_C6.ResumeLayout(false);
            this.gb_C6.PerformLayout();
            this.gb_C5.ResumeLayout(false);
            this.gb_C5.PerformLayout();
            this.gb_C4.ResumeLayout(false);
            this.gb_C4.PerformLayout();
            this.gb_C9.ResumeLayout(false);
            this.gb_C9.PerformLayout();
            this.gb_C8.ResumeLayout(false);
            this.gb_C8.PerformLayout();
            this.gb_C7.ResumeLayout(false);
            this.gb_C7.PerformLayout();
            this.gb_C10.ResumeLayout(false);
            this.gb_C10.PerformLayout();
            this.gb_C11.ResumeLayout(false);
            this.gb_C11.PerformLayout();
            this.gb_C12.ResumeLayout(false);
            this.gb_C12.PerformLayout();
            this.gb_C13.ResumeLayout(false);
            this.gb_C13.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
