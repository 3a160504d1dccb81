/*
 * Lets the user pick one of sixteen commands and writes it, with a number typed by the user, as
 * the text of the node selected in the owning Form1's CommandTreeView. The form opens on a grid of
 * command buttons. Each command handler shows SetPanel over that grid, resets every row with the
 * three hide methods, and then labels and shows only the rows that command needs. A row's Add
 * button formats "prefix value /description" into the node and closes the form, so each opening
 * writes one command. The KeyDown handlers set the shared flag bNumber, and the KeyPress handlers
 * drop the typed character whenever that flag is false.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace DrasaRo
{
	/// <summary>
	/// Summary description for CmdMenu.
	/// </summary>
	public class CmdMenu : System.Windows.Forms.Form
	{
		/// <summary>
		/// Shared by all six text boxes. The KeyDown handler of the focused box writes it, and that
		/// box's KeyPress handler reads it for the same key, because Windows Forms raises KeyDown
		/// before KeyPress. Its initial value is false, but every KeyDown overwrites it before any
		/// KeyPress can read it.
		/// </summary>
		private bool bNumber;
		private System.Windows.Forms.Panel CommandPanel;
		private System.Windows.Forms.Button DelayButton;
		private System.Windows.Forms.Button EndLoopRepeatButton;
		private System.Windows.Forms.Button JogButton;
		private System.Windows.Forms.Button StartLoopButton;
		private System.Windows.Forms.Button SetOutputStringButton;
		private System.Windows.Forms.Button SetOutputSignalButton;
		private System.Windows.Forms.Button moveAbsoluteButton;
		private System.Windows.Forms.Button SetHomeButton;
		private System.Windows.Forms.Button SetEncoderButton;
		private System.Windows.Forms.Button SetuMicrosteppingButton;
		private System.Windows.Forms.Button SetVelAccelButton;
		private System.Windows.Forms.Button SetCurrentButton;
		/// <summary>
		/// Docked to fill CommandPanel and added to its Controls first, which puts it at the front
		/// of the z-order. While visible it covers all the command buttons.
		/// </summary>
		private System.Windows.Forms.Panel SetPanel;
		private System.Windows.Forms.Button HaltIfButton;
		private System.Windows.Forms.Button SkipIfButton;
		private System.Windows.Forms.Button MoveRelativeButton;
		private System.Windows.Forms.Button MoveHomeButton;
		/// <summary>
		/// Row n is made of but n, textBox n, label la(2n-1) holding the command prefix and label
		/// la(2n) holding a description that starts with "* ". The Add handlers rely on that
		/// pairing and on the two-character "* " lead.
		/// </summary>
		private System.Windows.Forms.Button but1;
		private System.Windows.Forms.Label la4;
		private System.Windows.Forms.Label la2;
		private System.Windows.Forms.TextBox textBox2;
		private System.Windows.Forms.TextBox textBox1;
		private System.Windows.Forms.Label la3;
		private System.Windows.Forms.Label la1;
		private System.Windows.Forms.TextBox textBox3;
		private System.Windows.Forms.Label la5;
		private System.Windows.Forms.Label la10;
		private System.Windows.Forms.TextBox textBox5;
		private System.Windows.Forms.Label la9;
		private System.Windows.Forms.Label la8;
		private System.Windows.Forms.Label la6;
		private System.Windows.Forms.TextBox textBox4;
		private System.Windows.Forms.Label la7;
		private System.Windows.Forms.Label la12;
		private System.Windows.Forms.TextBox textBox6;
		private System.Windows.Forms.Label la11;
		private System.Windows.Forms.Button but6;
		private System.Windows.Forms.Button but5;
		private System.Windows.Forms.Button but4;
		private System.Windows.Forms.Button but3;
		private System.Windows.Forms.Button but2;
		private System.Windows.Forms.Button GoMenuButton;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public CmdMenu()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// SetPanel is visible after InitializeComponent and would cover the grid, so it is
			// hidden here to start on the command buttons.
			SetPanel.Visible = false;	
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		/// <summary>
		/// Returns to the command grid without touching the tree node. Typed values stay in the
		/// boxes, but each command handler clears or presets the boxes it shows.
		/// </summary>
		private void GoMenuButton_Click(object sender, System.EventArgs e)
		{
			SetPanel.Visible = false;
		}

		/// <summary>
		/// Builds the node text from row 1, and an empty box becomes "0". Example: Set Current,
		/// type 50, and the node reads "m 50 /Run Current". Substring(2) strips the "* " from the
		/// description label.
		/// </summary>
		private void but1_Click(object sender, System.EventArgs e)
		{
			// Needs the form shown with a Form1 as Owner and a node already selected in its tree,
			// because both the cast and node.Text depend on them.
			System.Windows.Forms.TreeNode node  = ((DrasaRo.Form1)this.Owner).CommandTreeView.SelectedNode;
			string sName;
			if(textBox1.Text.Length>0) sName = la1.Text + " " + textBox1.Text + " /" + la2.Text.Substring(2);
			else sName = la1.Text + " " + "0" + " /" + la2.Text.Substring(2);
			node.Text = sName;
			this.Close();
		}

		/// <summary>
		/// Row 2 handles two cases: an ordinary command, formatted like row 1, or a loop, which
		/// rewrites the node and adds two child nodes.
		/// </summary>
		private void but2_Click(object sender, System.EventArgs e)
		{
			System.Windows.Forms.TreeNode node  = ((DrasaRo.Form1)this.Owner).CommandTreeView.SelectedNode;
			string sName;
			// Among the handlers here, la1 contains "g" only after Start Loop or End Loop &
			// Repeat. The other commands that show row 2 set la1 to "m", "V", "N", "z", "P" or
			// "B".
			if(la1.Text.Contains("g")) // if loop begin command, need special attention (two nodes)
			{
				// For a loop, la1 and la2 form a header with no value, which gives "g /Loop
				// Begin". Row 1 has no box or button in this layout.
				node.Text = la1.Text + " " + "/" + la2.Text.Substring(2);
				// The placeholder child is added before the end marker, so the loop body sits
				// between the header and "G". Example: a count of 5 gives "g /Loop Begin" with the
				// children "New Command" and "G 5 /End loop & Repeat".
				node.Nodes.Add("New Command");
				if(textBox2.Text.Length>0) sName = la3.Text + " " + textBox2.Text + " /" + la4.Text.Substring(2);
				else
				{
					// An empty loop count defaults to 1, not the 0 that every other row uses.
					sName = la3.Text + " " + "1" + " /" + la4.Text.Substring(2);
				}
				node.Nodes.Add(sName);
				// Expands the loop node so both new children show at once.
				node.Expand();
			}
			else
			{
				// Example: Set Home with 1 typed gives "f 1 /Home Direction".
				if(textBox2.Text.Length>0) sName = la3.Text + " " + textBox2.Text + " /" + la4.Text.Substring(2);
				else sName = la3.Text + " " + "0" + " /" + la4.Text.Substring(2);
				node.Text = sName;
			}
			this.Close();
		}

		/// <summary>
		/// Row 3, same format. Example: Jog's preset row gives "n 2 /Set Limit switch mode".
		/// </summary>
		private void but3_Click(object sender, System.EventArgs e)
		{
			System.Windows.Forms.TreeNode node  = ((DrasaRo.Form1)this.Owner).CommandTreeView.SelectedNode;
			string sName;
			if(textBox3.Text.Length>0) sName = la5.Text + " " + textBox3.Text + " /" + la6.Text.Substring(2);
			else sName = la5.Text + " " + "0" + " /" + la6.Text.Substring(2);
			node.Text = sName;
			this.Close();
		}

		/// <summary>
		/// Row 4, same format. Example: Jog's preset row gives "n 4 /Set Continuous Jog mode".
		/// </summary>
		private void but4_Click(object sender, System.EventArgs e)
		{
			System.Windows.Forms.TreeNode node  = ((DrasaRo.Form1)this.Owner).CommandTreeView.SelectedNode;
			string sName;
			if(textBox4.Text.Length>0) sName = la7.Text + " " + textBox4.Text + " /" + la8.Text.Substring(2);
			else sName = la7.Text + " " + "0" + " /" + la8.Text.Substring(2);
			node.Text = sName;
			this.Close();		
		}

		/// <summary>
		/// Row 5 is shown only by Set Encoder, whose disabled preset gives "n 8 /Set Position
		/// correction mode".
		/// </summary>
		private void but5_Click(object sender, System.EventArgs e)
		{
			System.Windows.Forms.TreeNode node  = ((DrasaRo.Form1)this.Owner).CommandTreeView.SelectedNode;
			string sName;
			if(textBox5.Text.Length>0) sName = la9.Text + " " + textBox5.Text + " /" + la10.Text.Substring(2);
			else sName = la9.Text + " " + "0" + " /" + la10.Text.Substring(2);
			node.Text = sName;
			this.Close();		
		}

		/// <summary>
		/// Row 6 is shown only by Set Encoder, whose disabled preset gives "n 16 /Set Flag error
		/// mode".
		/// </summary>
		private void but6_Click(object sender, System.EventArgs e)
		{
			System.Windows.Forms.TreeNode node  = ((DrasaRo.Form1)this.Owner).CommandTreeView.SelectedNode;
			string sName;
			if(textBox6.Text.Length>0) sName = la11.Text + " " + textBox6.Text + " /" + la12.Text.Substring(2);
			else sName = la11.Text + " " + "0" + " /" + la12.Text.Substring(2);
			node.Text = sName;
			this.Close();		
		}
		/// <summary>
		/// Every command handler calls these three hide methods first. Rows left visible, or boxes
		/// left disabled, by the previous command therefore never carry over.
		/// </summary>
		private void AllButtonHide()
		{
			but1.Visible = false;
			but2.Visible = false;
			but3.Visible = false;
			but4.Visible = false;
			but5.Visible = false;
			but6.Visible = false;		
		}
		private void AllLabelHide()
		{
			la1.Visible = false;
			la2.Visible = false;
			la3.Visible = false;
			la4.Visible = false;
			la5.Visible = false;
			la6.Visible = false;
			la7.Visible = false;
			la8.Visible = false;
			la9.Visible = false;
			la10.Visible = false;
			la11.Visible = false;
			la12.Visible = false;
		}
		/// <summary>
		/// Besides hiding, this re-enables textBox2 to textBox6 after Jog or Set Encoder disabled
		/// some of them. textBox1 is left out because no handler disables it.
		/// </summary>
		private void AllTextBoxHide()
		{
			textBox1.Visible = false;
			textBox2.Visible = false;
			textBox3.Visible = false;
			textBox4.Visible = false;
			textBox5.Visible = false;
			textBox6.Visible = false;	
			textBox2.Enabled = true;
			textBox3.Enabled = true;
			textBox4.Enabled = true;
			textBox5.Enabled = true;
			textBox6.Enabled = true;
		}
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CmdMenu));
			this.CommandPanel = new System.Windows.Forms.Panel();
			this.SetPanel = new System.Windows.Forms.Panel();
			this.GoMenuButton = new System.Windows.Forms.Button();
			this.but6 = new System.Windows.Forms.Button();
			this.but5 = new System.Windows.Forms.Button();
			this.but4 = new System.Windows.Forms.Button();
			this.but3 = new System.Windows.Forms.Button();
			this.but2 = new System.Windows.Forms.Button();
			this.la12 = new System.Windows.Forms.Label();
			this.textBox6 = new System.Windows.Forms.TextBox();
			this.la11 = new System.Windows.Forms.Label();
			this.la10 = new System.Windows.Forms.Label();
			this.textBox5 = new System.Windows.Forms.TextBox();
			this.la9 = new System.Windows.Forms.Label();
			this.la8 = new System.Windows.Forms.Label();
			this.la6 = new System.Windows.Forms.Label();
			this.textBox4 = new System.Windows.Forms.TextBox();
			this.textBox3 = new System.Windows.Forms.TextBox();
			this.la7 = new System.Windows.Forms.Label();
			this.la5 = new System.Windows.Forms.Label();
			this.but1 = new System.Windows.Forms.Button();
			this.la4 = new System.Windows.Forms.Label();
			this.la2 = new System.Windows.Forms.Label();
			this.textBox2 = new System.Windows.Forms.TextBox();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.la3 = new System.Windows.Forms.Label();
			this.la1 = new System.Windows.Forms.Label();
			this.SetVelAccelButton = new System.Windows.Forms.Button();
			this.SetuMicrosteppingButton = new System.Windows.Forms.Button();
			this.SetCurrentButton = new System.Windows.Forms.Button();
			this.SetHomeButton = new System.Windows.Forms.Button();
			this.JogButton = new System.Windows.Forms.Button();
			this.SetOutputStringButton = new System.Windows.Forms.Button();
			this.StartLoopButton = new System.Windows.Forms.Button();
			this.SkipIfButton = new System.Windows.Forms.Button();
			this.MoveHomeButton = new System.Windows.Forms.Button();
			this.MoveRelativeButton = new System.Windows.Forms.Button();
			this.HaltIfButton = new System.Windows.Forms.Button();
			this.SetOutputSignalButton = new System.Windows.Forms.Button();
			this.DelayButton = new System.Windows.Forms.Button();
			this.moveAbsoluteButton = new System.Windows.Forms.Button();
			this.SetEncoderButton = new System.Windows.Forms.Button();
			this.EndLoopRepeatButton = new System.Windows.Forms.Button();
			this.CommandPanel.SuspendLayout();
			this.SetPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// CommandPanel
			// 
			this.CommandPanel.Controls.Add(this.SetPanel);
			this.CommandPanel.Controls.Add(this.SetVelAccelButton);
			this.CommandPanel.Controls.Add(this.SetuMicrosteppingButton);
			this.CommandPanel.Controls.Add(this.SetCurrentButton);
			this.CommandPanel.Controls.Add(this.SetHomeButton);
			this.CommandPanel.Controls.Add(this.JogButton);
			this.CommandPanel.Controls.Add(this.SetOutputStringButton);
			this.CommandPanel.Controls.Add(this.StartLoopButton);
			this.CommandPanel.Controls.Add(this.SkipIfButton);
			this.CommandPanel.Controls.Add(this.MoveHomeButton);
			this.CommandPanel.Controls.Add(this.MoveRelativeButton);
			this.CommandPanel.Controls.Add(this.HaltIfButton);
			this.CommandPanel.Controls.Add(this.SetOutputSignalButton);
			this.CommandPanel.Controls.Add(this.DelayButton);
			this.CommandPanel.Controls.Add(this.moveAbsoluteButton);
			this.CommandPanel.Controls.Add(this.SetEncoderButton);
			this.CommandPanel.Controls.Add(this.EndLoopRepeatButton);
			this.CommandPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.CommandPanel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.CommandPanel.Location = new System.Drawing.Point(0, 0);
			this.CommandPanel.Name = "CommandPanel";
			this.CommandPanel.Size = new System.Drawing.Size(476, 328);
			this.CommandPanel.TabIndex = 1;
			// 
			// SetPanel
			// 
			this.SetPanel.Controls.Add(this.GoMenuButton);
			this.SetPanel.Controls.Add(this.but6);
			this.SetPanel.Controls.Add(this.but5);
			this.SetPanel.Controls.Add(this.but4);
			this.SetPanel.Controls.Add(this.but3);
			this.SetPanel.Controls.Add(this.but2);
			this.SetPanel.Controls.Add(this.la12);
			this.SetPanel.Controls.Add(this.textBox6);
			this.SetPanel.Controls.Add(this.la11);
			this.SetPanel.Controls.Add(this.la10);
			this.SetPanel.Controls.Add(this.textBox5);
			this.SetPanel.Controls.Add(this.la9);
			this.SetPanel.Controls.Add(this.la8);
			this.SetPanel.Controls.Add(this.la6);
			this.SetPanel.Controls.Add(this.textBox4);
			this.SetPanel.Controls.Add(this.textBox3);
			this.SetPanel.Controls.Add(this.la7);
			this.SetPanel.Controls.Add(this.la5);
			this.SetPanel.Controls.Add(this.but1);
			this.SetPanel.Controls.Add(this.la4);
			this.SetPanel.Controls.Add(this.la2);
			this.SetPanel.Controls.Add(this.textBox2);
			this.SetPanel.Controls.Add(this.textBox1);
			this.SetPanel.Controls.Add(this.la3);
			this.SetPanel.Controls.Add(this.la1);
			this.SetPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.SetPanel.Location = new System.Drawing.Point(0, 0);
			this.SetPanel.Name = "SetPanel";
			this.SetPanel.Size = new System.Drawing.Size(476, 328);
			this.SetPanel.TabIndex = 16;
			// 
			// GoMenuButton
			// 
			this.GoMenuButton.Location = new System.Drawing.Point(357, 262);
			this.GoMenuButton.Name = "GoMenuButton";
			this.GoMenuButton.Size = new System.Drawing.Size(102, 50);
			this.GoMenuButton.TabIndex = 29;
			this.GoMenuButton.Text = "Go Menu";
			this.GoMenuButton.UseVisualStyleBackColor = true;
			this.GoMenuButton.Click += new System.EventHandler(this.GoMenuButton_Click);
			// 
			// but6
			// 
			this.but6.Location = new System.Drawing.Point(180, 249);
			this.but6.Name = "but6";
			this.but6.Size = new System.Drawing.Size(96, 27);
			this.but6.TabIndex = 28;
			this.but6.Text = "Add";
			this.but6.UseVisualStyleBackColor = true;
			this.but6.Click += new System.EventHandler(this.but6_Click);
			// 
			// but5
			// 
			this.but5.Location = new System.Drawing.Point(180, 201);
			this.but5.Name = "but5";
			this.but5.Size = new System.Drawing.Size(96, 27);
			this.but5.TabIndex = 27;
			this.but5.Text = "Add";
			this.but5.UseVisualStyleBackColor = true;
			this.but5.Click += new System.EventHandler(this.but5_Click);
			// 
			// but4
			// 
			this.but4.Location = new System.Drawing.Point(180, 156);
			this.but4.Name = "but4";
			this.but4.Size = new System.Drawing.Size(96, 27);
			this.but4.TabIndex = 26;
			this.but4.Text = "Add";
			this.but4.UseVisualStyleBackColor = true;
			this.but4.Click += new System.EventHandler(this.but4_Click);
			// 
			// but3
			// 
			this.but3.Location = new System.Drawing.Point(180, 111);
			this.but3.Name = "but3";
			this.but3.Size = new System.Drawing.Size(96, 27);
			this.but3.TabIndex = 25;
			this.but3.Text = "Add";
			this.but3.UseVisualStyleBackColor = true;
			this.but3.Click += new System.EventHandler(this.but3_Click);
			// 
			// but2
			// 
			this.but2.Location = new System.Drawing.Point(180, 63);
			this.but2.Name = "but2";
			this.but2.Size = new System.Drawing.Size(96, 27);
			this.but2.TabIndex = 24;
			this.but2.Text = "Add";
			this.but2.UseVisualStyleBackColor = true;
			this.but2.Click += new System.EventHandler(this.but2_Click);
			// 
			// la12
			// 
			this.la12.AutoSize = true;
			this.la12.Location = new System.Drawing.Point(23, 277);
			this.la12.Name = "la12";
			this.la12.Size = new System.Drawing.Size(102, 16);
			this.la12.TabIndex = 23;
			this.la12.Text = "* Hold Current";
			// 
			// textBox6
			// 
			this.textBox6.Location = new System.Drawing.Point(48, 251);
			this.textBox6.Name = "textBox6";
			this.textBox6.Size = new System.Drawing.Size(112, 23);
			this.textBox6.TabIndex = 22;
			this.textBox6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox6_KeyDown);
			this.textBox6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox6_KeyPress);
			// 
			// la11
			// 
			this.la11.AutoSize = true;
			this.la11.Location = new System.Drawing.Point(23, 254);
			this.la11.Name = "la11";
			this.la11.Size = new System.Drawing.Size(16, 16);
			this.la11.TabIndex = 21;
			this.la11.Text = "h";
			// 
			// la10
			// 
			this.la10.AutoSize = true;
			this.la10.Location = new System.Drawing.Point(23, 229);
			this.la10.Name = "la10";
			this.la10.Size = new System.Drawing.Size(102, 16);
			this.la10.TabIndex = 19;
			this.la10.Text = "* Hold Current";
			// 
			// textBox5
			// 
			this.textBox5.Location = new System.Drawing.Point(48, 203);
			this.textBox5.Name = "textBox5";
			this.textBox5.Size = new System.Drawing.Size(112, 23);
			this.textBox5.TabIndex = 18;
			this.textBox5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox5_KeyDown);
			this.textBox5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox5_KeyPress);
			// 
			// la9
			// 
			this.la9.AutoSize = true;
			this.la9.Location = new System.Drawing.Point(23, 206);
			this.la9.Name = "la9";
			this.la9.Size = new System.Drawing.Size(16, 16);
			this.la9.TabIndex = 17;
			this.la9.Text = "h";
			// 
			// la8
			// 
			this.la8.AutoSize = true;
			this.la8.Location = new System.Drawing.Point(23, 184);
			this.la8.Name = "la8";
			this.la8.Size = new System.Drawing.Size(102, 16);
			this.la8.TabIndex = 14;
			this.la8.Text = "* Hold Current";
			// 
			// la6
			// 
			this.la6.AutoSize = true;
			this.la6.Location = new System.Drawing.Point(23, 138);
			this.la6.Name = "la6";
			this.la6.Size = new System.Drawing.Size(99, 16);
			this.la6.TabIndex = 13;
			this.la6.Text = "* Run Current";
			// 
			// textBox4
			// 
			this.textBox4.Location = new System.Drawing.Point(48, 158);
			this.textBox4.Name = "textBox4";
			this.textBox4.Size = new System.Drawing.Size(112, 23);
			this.textBox4.TabIndex = 12;
			this.textBox4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox4_KeyDown);
			this.textBox4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox4_KeyPress);
			// 
			// textBox3
			// 
			this.textBox3.Location = new System.Drawing.Point(48, 112);
			this.textBox3.Name = "textBox3";
			this.textBox3.Size = new System.Drawing.Size(112, 23);
			this.textBox3.TabIndex = 11;
			this.textBox3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox3_KeyDown);
			this.textBox3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox3_KeyPress);
			// 
			// la7
			// 
			this.la7.AutoSize = true;
			this.la7.Location = new System.Drawing.Point(23, 161);
			this.la7.Name = "la7";
			this.la7.Size = new System.Drawing.Size(16, 16);
			this.la7.TabIndex = 10;
			this.la7.Text = "h";
			// 
			// la5
			// 
			this.la5.AutoSize = true;
			this.la5.Location = new System.Drawing.Point(23, 115);
			this.la5.Name = "la5";
			this.la5.Size = new System.Drawing.Size(19, 16);
			this.la5.TabIndex = 9;
			this.la5.Text = "m";
			// 
			// but1
			// 
			this.but1.Location = new System.Drawing.Point(180, 17);
			this.but1.Name = "but1";
			this.but1.Size = new System.Drawing.Size(96, 27);
			this.but1.TabIndex = 6;
			this.but1.Text = "Add";
			this.but1.UseVisualStyleBackColor = true;
			this.but1.Click += new System.EventHandler(this.but1_Click);
			// 
			// la4
			// 
			this.la4.AutoSize = true;
			this.la4.Location = new System.Drawing.Point(23, 90);
			this.la4.Name = "la4";
			this.la4.Size = new System.Drawing.Size(102, 16);
			this.la4.TabIndex = 5;
			this.la4.Text = "* Hold Current";
			// 
			// la2
			// 
			this.la2.AutoSize = true;
			this.la2.Location = new System.Drawing.Point(23, 44);
			this.la2.Name = "la2";
			this.la2.Size = new System.Drawing.Size(99, 16);
			this.la2.TabIndex = 4;
			this.la2.Text = "* Run Current";
			// 
			// textBox2
			// 
			this.textBox2.Location = new System.Drawing.Point(48, 64);
			this.textBox2.Name = "textBox2";
			this.textBox2.Size = new System.Drawing.Size(112, 23);
			this.textBox2.TabIndex = 3;
			this.textBox2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox2_KeyDown);
			this.textBox2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox2_KeyPress);
			// 
			// textBox1
			// 
			this.textBox1.Location = new System.Drawing.Point(48, 18);
			this.textBox1.Name = "textBox1";
			this.textBox1.Size = new System.Drawing.Size(112, 23);
			this.textBox1.TabIndex = 2;
			this.textBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyDown);
			this.textBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox1_KeyPress);
			// 
			// la3
			// 
			this.la3.AutoSize = true;
			this.la3.Location = new System.Drawing.Point(23, 67);
			this.la3.Name = "la3";
			this.la3.Size = new System.Drawing.Size(16, 16);
			this.la3.TabIndex = 1;
			this.la3.Text = "h";
			// 
			// la1
			// 
			this.la1.AutoSize = true;
			this.la1.Location = new System.Drawing.Point(23, 21);
			this.la1.Name = "la1";
			this.la1.Size = new System.Drawing.Size(19, 16);
			this.la1.TabIndex = 0;
			this.la1.Text = "m";
			// 
			// SetVelAccelButton
			// 
			this.SetVelAccelButton.Location = new System.Drawing.Point(119, 0);
			this.SetVelAccelButton.Name = "SetVelAccelButton";
			this.SetVelAccelButton.Size = new System.Drawing.Size(119, 82);
			this.SetVelAccelButton.TabIndex = 1;
			this.SetVelAccelButton.Text = "Set Vel & Accel";
			this.SetVelAccelButton.UseVisualStyleBackColor = true;
			this.SetVelAccelButton.Click += new System.EventHandler(this.SetVelAccelButton_Click);
			// 
			// SetuMicrosteppingButton
			// 
			this.SetuMicrosteppingButton.Location = new System.Drawing.Point(238, 0);
			this.SetuMicrosteppingButton.Name = "SetuMicrosteppingButton";
			this.SetuMicrosteppingButton.Size = new System.Drawing.Size(119, 82);
			this.SetuMicrosteppingButton.TabIndex = 2;
			this.SetuMicrosteppingButton.Text = "Set uMicrostepping";
			this.SetuMicrosteppingButton.UseVisualStyleBackColor = true;
			this.SetuMicrosteppingButton.Click += new System.EventHandler(this.SetuMicrosteppingButton_Click);
			// 
			// SetCurrentButton
			// 
			this.SetCurrentButton.Location = new System.Drawing.Point(0, 0);
			this.SetCurrentButton.Name = "SetCurrentButton";
			this.SetCurrentButton.Size = new System.Drawing.Size(119, 82);
			this.SetCurrentButton.TabIndex = 0;
			this.SetCurrentButton.Text = "Set Current";
			this.SetCurrentButton.UseVisualStyleBackColor = true;
			this.SetCurrentButton.Click += new System.EventHandler(this.SetCurrentButton_Click);
			// 
			// SetHomeButton
			// 
			this.SetHomeButton.Location = new System.Drawing.Point(0, 82);
			this.SetHomeButton.Name = "SetHomeButton";
			this.SetHomeButton.Size = new System.Drawing.Size(119, 82);
			this.SetHomeButton.TabIndex = 4;
			this.SetHomeButton.Text = "Set Home";
			this.SetHomeButton.UseVisualStyleBackColor = true;
			this.SetHomeButton.Click += new System.EventHandler(this.SetHomeButton_Click);
			// 
			// JogButton
			// 
			this.JogButton.Location = new System.Drawing.Point(0, 164);
			this.JogButton.Name = "JogButton";
			this.JogButton.Size = new System.Drawing.Size(119, 82);
			this.JogButton.TabIndex = 13;
			this.JogButton.Text = "Jog";
			this.JogButton.UseVisualStyleBackColor = true;
			this.JogButton.Click += new System.EventHandler(this.JogButton_Click);
			// 
			// SetOutputStringButton
			// 
			this.SetOutputStringButton.Location = new System.Drawing.Point(0, 246);
			this.SetOutputStringButton.Name = "SetOutputStringButton";
			this.SetOutputStringButton.Size = new System.Drawing.Size(119, 82);
			this.SetOutputStringButton.TabIndex = 11;
			this.SetOutputStringButton.Text = "Set Output String";
			this.SetOutputStringButton.UseVisualStyleBackColor = true;
			this.SetOutputStringButton.Click += new System.EventHandler(this.SetOutputStringButton_Click);
			// 
			// StartLoopButton
			// 
			this.StartLoopButton.Location = new System.Drawing.Point(119, 246);
			this.StartLoopButton.Name = "StartLoopButton";
			this.StartLoopButton.Size = new System.Drawing.Size(119, 82);
			this.StartLoopButton.TabIndex = 12;
			this.StartLoopButton.Text = "Start Loop";
			this.StartLoopButton.UseVisualStyleBackColor = true;
			this.StartLoopButton.Click += new System.EventHandler(this.StartLoopButton_Click);
			// 
			// SkipIfButton
			// 
			this.SkipIfButton.Location = new System.Drawing.Point(119, 164);
			this.SkipIfButton.Name = "SkipIfButton";
			this.SkipIfButton.Size = new System.Drawing.Size(119, 82);
			this.SkipIfButton.TabIndex = 8;
			this.SkipIfButton.Text = "Skip If";
			this.SkipIfButton.UseVisualStyleBackColor = true;
			this.SkipIfButton.Click += new System.EventHandler(this.SkipIfButton_Click);
			// 
			// MoveHomeButton
			// 
			this.MoveHomeButton.Location = new System.Drawing.Point(119, 82);
			this.MoveHomeButton.Name = "MoveHomeButton";
			this.MoveHomeButton.Size = new System.Drawing.Size(119, 82);
			this.MoveHomeButton.TabIndex = 5;
			this.MoveHomeButton.Text = "Move Home";
			this.MoveHomeButton.UseVisualStyleBackColor = true;
			this.MoveHomeButton.Click += new System.EventHandler(this.MoveHomeButton_Click);
			// 
			// MoveRelativeButton
			// 
			this.MoveRelativeButton.Location = new System.Drawing.Point(238, 82);
			this.MoveRelativeButton.Name = "MoveRelativeButton";
			this.MoveRelativeButton.Size = new System.Drawing.Size(119, 82);
			this.MoveRelativeButton.TabIndex = 6;
			this.MoveRelativeButton.Text = "Move Relative";
			this.MoveRelativeButton.UseVisualStyleBackColor = true;
			this.MoveRelativeButton.Click += new System.EventHandler(this.MoveRelativeButton_Click);
			// 
			// HaltIfButton
			// 
			this.HaltIfButton.Location = new System.Drawing.Point(238, 164);
			this.HaltIfButton.Name = "HaltIfButton";
			this.HaltIfButton.Size = new System.Drawing.Size(119, 82);
			this.HaltIfButton.TabIndex = 9;
			this.HaltIfButton.Text = "Halt If";
			this.HaltIfButton.UseVisualStyleBackColor = true;
			this.HaltIfButton.Click += new System.EventHandler(this.HaltIfButton_Click);
			// 
			// SetOutputSignalButton
			// 
			this.SetOutputSignalButton.Location = new System.Drawing.Point(357, 164);
			this.SetOutputSignalButton.Name = "SetOutputSignalButton";
			this.SetOutputSignalButton.Size = new System.Drawing.Size(119, 82);
			this.SetOutputSignalButton.TabIndex = 10;
			this.SetOutputSignalButton.Text = "Set Output Signal";
			this.SetOutputSignalButton.UseVisualStyleBackColor = true;
			this.SetOutputSignalButton.Click += new System.EventHandler(this.SetOutputSignalButton_Click);
			// 
			// DelayButton
			// 
			this.DelayButton.Location = new System.Drawing.Point(357, 246);
			this.DelayButton.Name = "DelayButton";
			this.DelayButton.Size = new System.Drawing.Size(119, 82);
			this.DelayButton.TabIndex = 15;
			this.DelayButton.Text = "Delay";
			this.DelayButton.UseVisualStyleBackColor = true;
			this.DelayButton.Click += new System.EventHandler(this.DelayButton_Click);
			// 
			// moveAbsoluteButton
			// 
			this.moveAbsoluteButton.Location = new System.Drawing.Point(357, 82);
			this.moveAbsoluteButton.Name = "moveAbsoluteButton";
			this.moveAbsoluteButton.Size = new System.Drawing.Size(119, 82);
			this.moveAbsoluteButton.TabIndex = 7;
			this.moveAbsoluteButton.Text = "Move Absolute";
			this.moveAbsoluteButton.UseVisualStyleBackColor = true;
			this.moveAbsoluteButton.Click += new System.EventHandler(this.moveAbsoluteButton_Click);
			// 
			// SetEncoderButton
			// 
			this.SetEncoderButton.Location = new System.Drawing.Point(357, 0);
			this.SetEncoderButton.Name = "SetEncoderButton";
			this.SetEncoderButton.Size = new System.Drawing.Size(119, 82);
			this.SetEncoderButton.TabIndex = 3;
			this.SetEncoderButton.Text = "Set Encoder";
			this.SetEncoderButton.UseVisualStyleBackColor = true;
			this.SetEncoderButton.Click += new System.EventHandler(this.SetEncoderButton_Click);
			// 
			// EndLoopRepeatButton
			// 
			this.EndLoopRepeatButton.Location = new System.Drawing.Point(238, 246);
			this.EndLoopRepeatButton.Name = "EndLoopRepeatButton";
			this.EndLoopRepeatButton.Size = new System.Drawing.Size(119, 82);
			this.EndLoopRepeatButton.TabIndex = 14;
			this.EndLoopRepeatButton.Text = "End Loop && Repeat";
			this.EndLoopRepeatButton.UseVisualStyleBackColor = true;
			this.EndLoopRepeatButton.Click += new System.EventHandler(this.EndLoopRepeatButton_Click);
			// 
			// CmdMenu
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.ClientSize = new System.Drawing.Size(476, 328);
			this.Controls.Add(this.CommandPanel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.IsMdiContainer = true;
			this.Name = "CmdMenu";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Commands Menu";
			this.CommandPanel.ResumeLayout(false);
			this.SetPanel.ResumeLayout(false);
			this.SetPanel.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion



		/// <summary>
		/// Shows rows 1 and 2. Hidden boxes keep any older text, but their Add buttons are hidden,
		/// so that text is never read.
		/// </summary>
		private void SetCurrentButton_Click(object sender, System.EventArgs e)
		{
			SetPanel.Visible = true;
			AllLabelHide();
			AllButtonHide();
			AllTextBoxHide();
			// Empty boxes make the Add handlers write their default of "0".
			this.textBox1.Text = "";
			this.textBox2.Text = "";
			this.textBox1.Visible = true;
			this.textBox2.Visible = true;
			this.la1.Text = "m";
			this.la1.Visible = true;
			this.la2.Text = "* Run Current";
			this.la2.Visible = true;
			this.la3.Text = "h";
			this.la3.Visible = true;
			this.la4.Text = "* Hold Current";
			this.la4.Visible = true;
			this.but1.Visible = true;
			this.but2.Visible = true;
		}

		/// <summary>
		/// Same two-row layout as Set Current, with the prefixes "V" and "L".
		/// </summary>
		private void SetVelAccelButton_Click(object sender, System.EventArgs e)
		{
			SetPanel.Visible = true;
			AllLabelHide();
			AllButtonHide();
			AllTextBoxHide();
			this.textBox1.Text = "";
			this.textBox2.Text = "";
			this.textBox1.Visible = true;
			this.textBox2.Visible = true;
			this.la1.Text = "V";
			this.la1.Visible = true;
			this.la2.Text = "* Top Velocity";
			this.la2.Visible = true;
			this.la3.Text = "L";
			this.la3.Visible = true;
			this.la4.Text = "* Acceleration factor";
			this.la4.Visible = true;
			this.but1.Visible = true;
			this.but2.Visible = true;
		}

		/// <summary>
		/// One row, "j", the microsteps per full step.
		/// </summary>
		private void SetuMicrosteppingButton_Click(object sender, System.EventArgs e)
		{
			SetPanel.Visible = true;
			AllLabelHide();
			AllButtonHide();
			AllTextBoxHide();
			this.textBox1.Text = "";
			this.textBox1.Visible = true;
			this.la1.Text = "j";
			this.la1.Visible = true;
			this.la2.Text = "* Microstep Resolution";
			this.la2.Visible = true;
			this.but1.Visible = true;
		}

		/// <summary>
		/// Uses all six rows. Rows 1 to 4 start empty. Rows 5 and 6 are filled and disabled, so the
		/// user can add those values but not change them.
		/// </summary>
		private void SetEncoderButton_Click(object sender, System.EventArgs e)
		{
			SetPanel.Visible = true;
			AllLabelHide();
			AllButtonHide();
			AllTextBoxHide();
			this.textBox1.Text = "";
			this.textBox2.Text = "";
			this.textBox3.Text = "";
			this.textBox4.Text = "";
			// Fixed values that but5 and but6 write, "8" and "16".
			this.textBox5.Text = "8";
			this.textBox6.Text = "16";
			this.textBox1.Visible = true;
			this.textBox2.Visible = true;
			this.textBox3.Visible = true;
			this.textBox4.Visible = true;
			this.textBox5.Visible = true;
			this.textBox6.Visible = true;

			this.but1.Visible = true;
			this.but2.Visible = true;
			this.but3.Visible = true;
			this.but4.Visible = true;
			this.but5.Visible = true;
			this.but6.Visible = true;

			this.la1.Text = "N";
			this.la1.Visible = true;
			this.la2.Text = "* Homing Mode";
			this.la2.Visible = true;
			this.la3.Text = "aC";
			this.la3.Visible = true;
			this.la4.Text = "* Encoder Deadband";
			this.la4.Visible = true;
			this.la5.Text = "aE";
			this.la5.Visible = true;
			this.la6.Text = "* Encoder Ratio";
			this.la6.Visible = true;
			this.la7.Text = "au";
			this.la7.Visible = true;
			this.la8.Text = "* Position correct Attempts";
			this.la8.Visible = true;
			this.la9.Text = "n";
			this.la9.Visible = true;
			this.la10.Text = "* Set Position correction mode";
			this.la10.Visible = true;
			// Stays disabled until the next command handler calls AllTextBoxHide.
			this.textBox5.Enabled = false;
			
			this.la11.Text = "n";
			this.la11.Visible = true;
			this.la12.Text = "* Set Flag error mode";
			this.la12.Visible = true;
			this.textBox6.Enabled = false;
		}

		/// <summary>
		/// Two rows, "z" and "f", with empty boxes.
		/// </summary>
		private void SetHomeButton_Click(object sender, System.EventArgs e)
		{
			SetPanel.Visible = true;
			AllLabelHide();
			AllButtonHide();
			AllTextBoxHide();
			this.textBox1.Text = "";
			this.textBox2.Text = "";
			this.textBox1.Visible = true;
			this.textBox2.Visible = true;
			this.la1.Text = "z";
			this.la1.Visible = true;
			this.la2.Text = "* Set Current Position";
			this.la2.Visible = true;
			this.la3.Text = "f";
			this.la3.Visible = true;
			this.la4.Text = "* Home Direction";
			this.la4.Visible = true;
			this.but1.Visible = true;
			this.but2.Visible = true;
		}

		/// <summary>
		/// One row, "Z". An empty box adds "Z 0 /Move steps towards Home".
		/// </summary>
		private void MoveHomeButton_Click(object sender, System.EventArgs e)
		{
			SetPanel.Visible = true;
			AllLabelHide();
			AllButtonHide();
			AllTextBoxHide();
			this.textBox1.Text = "";
			this.textBox1.Visible = true;
			this.la1.Text = "Z";
			this.la1.Visible = true;
			this.la2.Text = "* Move steps towards Home";
			this.la2.Visible = true;
			this.but1.Visible = true;
		}

		/// <summary>
		/// Three rows, "P", "D" and "F". In la6 the "&amp;&amp;" shows as one "&amp;" on the label.
		/// The Add handler copies the raw Text, so the node gets "&amp;&amp;".
		/// </summary>
		private void MoveRelativeButton_Click(object sender, System.EventArgs e)
		{
			SetPanel.Visible = true;
			AllLabelHide();
			AllButtonHide();
			AllTextBoxHide();
			this.textBox1.Text = "";
			this.textBox2.Text = "";
			this.textBox3.Text = "";
			this.textBox1.Visible = true;
			this.textBox2.Visible = true;
			this.textBox3.Visible = true;
			this.la1.Text = "P";
			this.la1.Visible = true;
			this.la2.Text = "* Move CW";
			this.la2.Visible = true;
			this.la3.Text = "D";
			this.la3.Visible = true;
			this.la4.Text = "* Move CCW";
			this.la4.Visible = true;
			this.la5.Text = "F";
			this.la5.Visible = true;
			this.la6.Text = "* Enter 1 to swap direction of P && D";
			this.la6.Visible = true;

			this.but1.Visible = true;
			this.but2.Visible = true;
			this.but3.Visible = true;
		}

		/// <summary>
		/// One row, "A".
		/// </summary>
		private void moveAbsoluteButton_Click(object sender, System.EventArgs e)
		{
			SetPanel.Visible = true;
			AllLabelHide();
			AllButtonHide();
			AllTextBoxHide();
			this.textBox1.Text = "";
			this.textBox1.Visible = true;
			this.la1.Text = "A";
			this.la1.Visible = true;
			this.la2.Text = "* Move Absolute";
			this.la2.Visible = true;
			this.but1.Visible = true;
		}

		/// <summary>
		/// Row 1, "B", takes a typed distance. Rows 2 to 4 all use the prefix "n", with fixed
		/// values 1, 2 and 4 in disabled boxes.
		/// </summary>
		private void JogButton_Click(object sender, System.EventArgs e)
		{
			SetPanel.Visible = true;
			AllLabelHide();
			AllButtonHide();
			AllTextBoxHide();
			this.textBox1.Text = "";
			this.textBox2.Text = "1";
			this.textBox3.Text = "2";
			this.textBox4.Text = "4";
			this.textBox1.Visible = true;
			this.textBox2.Visible = true;
			this.textBox3.Visible = true;
			this.textBox4.Visible = true;
			this.la1.Text = "B";
			this.la1.Visible = true;
			this.la2.Text = "* Set Jog Distance";
			this.la2.Visible = true;
			this.la3.Text = "n";
			this.la3.Visible = true;
			this.la4.Text = "* Set Jog mode";
			this.la4.Visible = true;
			this.la5.Text = "n";
			this.la5.Visible = true;
			this.la6.Text = "* Set Limit switch mode";
			this.la6.Visible = true;
			this.la7.Text = "n";
			this.la7.Visible = true;
			this.la8.Text = "* Set Continuous Jog mode";
			this.la8.Visible = true;
			this.but1.Visible = true;
			this.but2.Visible = true;
			this.but3.Visible = true;
			this.but4.Visible = true;
			// Disabled so the preset values can only be added as they are. AllTextBoxHide enables
			// these boxes again on the next command.
			textBox2.Enabled = false;
			textBox3.Enabled = false;
			textBox4.Enabled = false;
		}

		/// <summary>
		/// One row, "S", taking the typed value after the prefix.
		/// </summary>
		private void SkipIfButton_Click(object sender, System.EventArgs e)
		{
			SetPanel.Visible = true;
			AllLabelHide();
			AllButtonHide();
			AllTextBoxHide();
			this.textBox1.Text = "";
			this.textBox1.Visible = true;
			this.la1.Text = "S";
			this.la1.Visible = true;
			this.la2.Text = "* Skip Next Instruction if ...";
			this.la2.Visible = true;
			this.but1.Visible = true;
		}

		/// <summary>
		/// One row, "H", in the same single-row layout as Skip If.
		/// </summary>
		private void HaltIfButton_Click(object sender, System.EventArgs e)
		{
			SetPanel.Visible = true;
			AllLabelHide();
			AllButtonHide();
			AllTextBoxHide();
			this.textBox1.Text = "";
			this.textBox1.Visible = true;
			this.la1.Text = "H";
			this.la1.Visible = true;
			this.la2.Text = "* Halt Prog If ...";
			this.la2.Visible = true;
			this.but1.Visible = true;
		}

		/// <summary>
		/// One row, "J".
		/// </summary>
		private void SetOutputSignalButton_Click(object sender, System.EventArgs e)
		{
			SetPanel.Visible = true;
			AllLabelHide();
			AllButtonHide();
			AllTextBoxHide();
			this.textBox1.Text = "";
			this.textBox1.Visible = true;
			this.la1.Text = "J";
			this.la1.Visible = true;
			this.la2.Text = "* Set Output";
			this.la2.Visible = true;
			this.but1.Visible = true;
		}

		/// <summary>
		/// One row, "p".
		/// </summary>
		private void SetOutputStringButton_Click(object sender, System.EventArgs e)
		{
			SetPanel.Visible = true;
			AllLabelHide();
			AllButtonHide();
			AllTextBoxHide();
			this.textBox1.Text = "";
			this.textBox1.Visible = true;
			this.la1.Text = "p";
			this.la1.Visible = true;
			this.la2.Text = "* write value to screen";
			this.la2.Visible = true;
			this.but1.Visible = true;
		}

		/// <summary>
		/// Shows only row 2 and its Add button. Row 1's labels appear as a header without a box.
		/// The la1 text "g" sends but2_Click into its loop branch.
		/// </summary>
		private void StartLoopButton_Click(object sender, System.EventArgs e)
		{
			SetPanel.Visible = true;
			AllLabelHide();
			AllButtonHide();
			AllTextBoxHide();
			this.textBox2.Text = "";
			this.textBox2.Visible = true;
			this.la1.Text = "g";
			this.la1.Visible = true;
			this.la2.Text = "* Loop Begin";
			this.la2.Visible = true;
			this.la3.Text = "G";
			this.la3.Visible = true;
			this.la4.Text = "* End loop & Repeat";
			this.la4.Visible = true;
			this.but2.Visible = true;
		}

		/// <summary>
		/// Sets up exactly the same layout as Start Loop, so this button also inserts a whole loop
		/// block, header included.
		/// </summary>
		private void EndLoopRepeatButton_Click(object sender, System.EventArgs e)
		{
			SetPanel.Visible = true;
			AllLabelHide();
			AllButtonHide();
			AllTextBoxHide();
			this.textBox2.Text = "";
			this.textBox2.Visible = true;
			this.la1.Text = "g";
			this.la1.Visible = true;
			this.la2.Text = "* Loop Begin";
			this.la2.Visible = true;
			this.la3.Text = "G";
			this.la3.Visible = true;
			this.la4.Text = "* End loop & Repeat";
			this.la4.Visible = true;
			this.but2.Visible = true;		
		}

		/// <summary>
		/// One row, "M". Example: 250 gives "M 250 /Delay program(msec)".
		/// </summary>
		private void DelayButton_Click(object sender, System.EventArgs e)
		{
			SetPanel.Visible = true;
			AllLabelHide();
			AllButtonHide();
			AllTextBoxHide();
			this.textBox1.Text = "";
			this.textBox1.Visible = true;
			this.la1.Text = "M";
			this.la1.Visible = true;
			this.la2.Text = "* Delay program(msec)";
			this.la2.Visible = true;
			this.but1.Visible = true;
		}

		/// <summary>
		/// Setting Handled stops the box from inserting the character that the preceding KeyDown
		/// refused.
		/// </summary>
		private void textBox1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if(bNumber == false)
			{
				e.Handled = true;
			}				
		}

		/// <summary>
		/// Allows D0 to D9 (top-row digits, without Shift), NumPad0 to NumPad9 (numeric keypad
		/// digits), Back and Enter. Every other key code clears bNumber, so the following KeyPress
		/// drops the character. The six KeyDown handlers are identical, so changes must be made to
		/// all of them.
		/// </summary>
		private void textBox1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			bNumber = true;
			
			// The check uses key codes rather than characters, so Shift, which turns a digit key
			// into a symbol, is refused.
			if(e.Shift || e.KeyValue < (int) Keys.D0 || e.KeyValue > (int) Keys.D9)
			{
				bNumber = false;
				if(e.KeyValue == (int) Keys.Back)
				{
					bNumber = true;
				}
				else 
				{
					bNumber = false;
					if(e.KeyValue == (int) Keys.Enter) 
					{
						bNumber = true;
					}
					if(e.KeyValue >= (int) Keys.NumPad0 && e.KeyValue <= (int) Keys.NumPad9)
					{
						bNumber = true;
					}
				}	
			}
		}

		/// <summary>
		/// Same rules as textBox1_KeyDown. Example: Shift+8 sets e.Shift, the key is not Back,
		/// Enter or a keypad digit, so bNumber ends false and '*' is dropped. The period and minus
		/// keys fall outside D0 to D9 too, so only unsigned whole numbers can be typed.
		/// </summary>
		private void textBox2_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			bNumber = true;
			
			if(e.Shift || e.KeyValue < (int) Keys.D0 || e.KeyValue > (int) Keys.D9)
			{
				bNumber = false;
				if(e.KeyValue == (int) Keys.Back)
				{
					bNumber = true;
				}
				else 
				{
					bNumber = false;
					if(e.KeyValue == (int) Keys.Enter) 
					{
						bNumber = true;
					}
					if(e.KeyValue >= (int) Keys.NumPad0 && e.KeyValue <= (int) Keys.NumPad9)
					{
						bNumber = true;
					}
				}	
			}
		}

		/// <summary>
		/// Same as textBox1_KeyPress. It reads the flag set by textBox2_KeyDown.
		/// </summary>
		private void textBox2_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if(bNumber == false)
			{
				e.Handled = true;
			}
		}

		/// <summary>
		/// Same check, using the flag from textBox3_KeyDown.
		/// </summary>
		private void textBox3_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if(bNumber == false)
			{
				e.Handled = true;
			}	
		}

		/// <summary>
		/// Same check, using the flag from textBox4_KeyDown.
		/// </summary>
		private void textBox4_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if(bNumber == false)
			{
				e.Handled = true;
			}		
		}

		/// <summary>
		/// Same check. The box is disabled during Set Encoder, so it receives keys only when
		/// enabled by another layout.
		/// </summary>
		private void textBox5_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if(bNumber == false)
			{
				e.Handled = true;
			}	
		}

		/// <summary>
		/// Same check, using the flag from textBox6_KeyDown.
		/// </summary>
		private void textBox6_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if(bNumber == false)
			{
				e.Handled = true;
			}	
		}

		/// <summary>
		/// Same rules as textBox1_KeyDown, for row 3.
		/// </summary>
		private void textBox3_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			bNumber = true;
			
			if(e.Shift || e.KeyValue < (int) Keys.D0 || e.KeyValue > (int) Keys.D9)
			{
				bNumber = false;
				if(e.KeyValue == (int) Keys.Back)
				{
					bNumber = true;
				}
				else 
				{
					bNumber = false;
					if(e.KeyValue == (int) Keys.Enter) 
					{
						bNumber = true;
					}
					if(e.KeyValue >= (int) Keys.NumPad0 && e.KeyValue <= (int) Keys.NumPad9)
					{
						bNumber = true;
					}
				}	
			}		
		}

		/// <summary>
		/// Same rules as textBox1_KeyDown, for row 4.
		/// </summary>
		private void textBox4_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			bNumber = true;
			
			if(e.Shift || e.KeyValue < (int) Keys.D0 || e.KeyValue > (int) Keys.D9)
			{
				bNumber = false;
				if(e.KeyValue == (int) Keys.Back)
				{
					bNumber = true;
				}
				else 
				{
					bNumber = false;
					if(e.KeyValue == (int) Keys.Enter) 
					{
						bNumber = true;
					}
					if(e.KeyValue >= (int) Keys.NumPad0 && e.KeyValue <= (int) Keys.NumPad9)
					{
						bNumber = true;
					}
				}	
			}		
		}

		/// <summary>
		/// Same rules as textBox1_KeyDown, for row 5.
		/// </summary>
		private void textBox5_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			bNumber = true;
			
			if(e.Shift || e.KeyValue < (int) Keys.D0 || e.KeyValue > (int) Keys.D9)
			{
				bNumber = false;
				if(e.KeyValue == (int) Keys.Back)
				{
					bNumber = true;
				}
				else 
				{
					bNumber = false;
					if(e.KeyValue == (int) Keys.Enter) 
					{
						bNumber = true;
					}
					if(e.KeyValue >= (int) Keys.NumPad0 && e.KeyValue <= (int) Keys.NumPad9)
					{
						bNumber = true;
					}
				}	
			}		
		}

		/// <summary>
		/// Same rules as textBox1_KeyDown, for row 6.
		/// </summary>
		private void textBox6_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			bNumber = true;
			
			if(e.Shift || e.KeyValue < (int) Keys.D0 || e.KeyValue > (int) Keys.D9)
			{
				bNumber = false;
				if(e.KeyValue == (int) Keys.Back)
				{
					bNumber = true;
				}
				else 
				{
					bNumber = false;
					if(e.KeyValue == (int) Keys.Enter) 
					{
						bNumber = true;
					}
					if(e.KeyValue >= (int) Keys.NumPad0 && e.KeyValue <= (int) Keys.NumPad9)
					{
						bNumber = true;
					}
				}	
			}
		}
	}
}
