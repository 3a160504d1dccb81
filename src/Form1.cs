using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace DrasaRo
{
	/// <summary>
	/// Main window. Holds the command program as a tree of command nodes and opens the Commands
	/// Menu for a node, and the SC504 Setup window.
	/// </summary>
	public class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Read by CmdMenu through its Owner: each Add button writes into the selected node.
		/// </summary>
		public System.Windows.Forms.TreeView CommandTreeView;
		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.ToolStripMenuItem newCommandToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem sc504SetupToolStripMenuItem;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public Form1()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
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
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.Run(new Form1());
		}

		/// <summary>
		/// Opens the Commands Menu for the selected node. Owner is this window, so the menu's Add
		/// buttons find the node through CommandTreeView.
		/// </summary>
		private void OpenCmdMenu()
		{
			CmdMenu menu = new CmdMenu();
			menu.ShowDialog(this);
			menu.Dispose();
		}

		/// <summary>
		/// Adds "New Command" after the selected node among its siblings, or at the end of the
		/// root when nothing is selected, and opens the menu for it.
		/// </summary>
		private void newCommandToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			System.Windows.Forms.TreeNode selected = CommandTreeView.SelectedNode;
			System.Windows.Forms.TreeNode node = new System.Windows.Forms.TreeNode("New Command");
			if(selected == null) CommandTreeView.Nodes.Add(node);
			else if(selected.Parent == null) CommandTreeView.Nodes.Insert(selected.Index + 1, node);
			else selected.Parent.Nodes.Insert(selected.Index + 1, node);
			CommandTreeView.SelectedNode = node;
			OpenCmdMenu();
		}

		/// <summary>
		/// Opens the menu for the double-clicked node, for example a loop's "New Command" child.
		/// </summary>
		private void CommandTreeView_NodeMouseDoubleClick(object sender, System.Windows.Forms.TreeNodeMouseClickEventArgs e)
		{
			CommandTreeView.SelectedNode = e.Node;
			OpenCmdMenu();
		}

		private void sc504SetupToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			new SC504_ConfigForm().Show();
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.CommandTreeView = new System.Windows.Forms.TreeView();
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.newCommandToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.sc504SetupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.menuStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// CommandTreeView
			// 
			this.CommandTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.CommandTreeView.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.CommandTreeView.HideSelection = false;
			this.CommandTreeView.Location = new System.Drawing.Point(0, 24);
			this.CommandTreeView.Name = "CommandTreeView";
			this.CommandTreeView.Size = new System.Drawing.Size(400, 456);
			this.CommandTreeView.TabIndex = 1;
			this.CommandTreeView.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.CommandTreeView_NodeMouseDoubleClick);
			// 
			// menuStrip1
			// 
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.newCommandToolStripMenuItem,
			this.sc504SetupToolStripMenuItem});
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(400, 24);
			this.menuStrip1.TabIndex = 0;
			// 
			// newCommandToolStripMenuItem
			// 
			this.newCommandToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.newCommandToolStripMenuItem.Name = "newCommandToolStripMenuItem";
			this.newCommandToolStripMenuItem.Text = "New Command";
			this.newCommandToolStripMenuItem.Click += new System.EventHandler(this.newCommandToolStripMenuItem_Click);
			// 
			// sc504SetupToolStripMenuItem
			// 
			this.sc504SetupToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.sc504SetupToolStripMenuItem.Name = "sc504SetupToolStripMenuItem";
			this.sc504SetupToolStripMenuItem.Text = "SC504 Setup";
			this.sc504SetupToolStripMenuItem.Click += new System.EventHandler(this.sc504SetupToolStripMenuItem_Click);
			// 
			// Form1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(400, 480);
			this.Controls.Add(this.CommandTreeView);
			this.Controls.Add(this.menuStrip1);
			this.MainMenuStrip = this.menuStrip1;
			this.Name = "Form1";
			this.Text = "DrasaRo";
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
