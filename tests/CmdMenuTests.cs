/*
 * Drives the Commands Menu through the main window as a user would: each test starts Form1, opens
 * the menu with Ui.NewCommand or Ui.DoubleClick, clicks a command button and an Add button, and
 * then checks the texts of the command tree. The menu is modal, so the callback runs inside its
 * loop, and the tree is checked only after the menu closes. Texts reads one level of a node
 * collection, in order, and leaves out children.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DrasaRo.Tests
{
	public class CmdMenuTests
	{
		static string[] Texts(TreeNodeCollection nodes)
		{
			return nodes.Cast<TreeNode>().Select(n => n.Text).ToArray();
		}

		[Fact]
		public void NewCommandFilledFromSetCurrent()
		{
			using (Form1 main = Ui.StartMain())
			{
				Ui.NewCommand(main, m =>
				{
					// "SetCurrentButton" shows the entry panel; but1 writes "m 50 /Run Current"
					// into the "New Command" node the main window has just inserted and selected.
					Ui.Click(m, "SetCurrentButton");
					Ui.Type(m, "textBox1", "50");
					Ui.Click(m, "but1");
				});
				Assert.Equal(new[] { "m 50 /Run Current" }, Texts(main.CommandTreeView.Nodes));
				// The filled node stays selected, so the next New Command is inserted after it, at
				// index 1.
				Assert.Same(main.CommandTreeView.Nodes[0], main.CommandTreeView.SelectedNode);
				Ui.NewCommand(main, m =>
				{
					Ui.Click(m, "SetuMicrosteppingButton");
					Ui.Type(m, "textBox1", "16");
					Ui.Click(m, "but1");
				});
				Assert.Equal("j 16 /Microstep Resolution", main.CommandTreeView.Nodes[1].Text);
			}
		}

		[Fact]
		public void EmptyBoxWritesZero()
		{
			using (Form1 main = Ui.StartMain())
			{
				Ui.NewCommand(main, m =>
				{
					// Nothing is typed, so the empty box is written as 0.
					Ui.Click(m, "DelayButton");
					Ui.Click(m, "but1");
				});
				Assert.Equal("M 0 /Delay program(msec)", main.CommandTreeView.Nodes[0].Text);
			}
		}

		[Fact]
		public void PresetRowWritesItsPreset()
		{
			using (Form1 main = Ui.StartMain())
			{
				Ui.NewCommand(main, m =>
				{
					// but3 adds a preset row, and its value 2 comes from the row, not from a box.
					Ui.Click(m, "JogButton");
					Ui.Click(m, "but3");
				});
				Assert.Equal("n 2 /Set Limit switch mode", main.CommandTreeView.Nodes[0].Text);
			}
		}

		[Fact]
		public void LoopWritesBeginWithBodyAndRepeatCount()
		{
			using (Form1 main = Ui.StartMain())
			{
				Ui.NewCommand(main, m =>
				{
					// but2 adds a loop: "g /Loop Begin" with a "New Command" child and an end
					// child that carries the textBox2 count, shown expanded.
					Ui.Click(m, "StartLoopButton");
					Ui.Type(m, "textBox2", "5");
					Ui.Click(m, "but2");
				});
				Ui.NewCommand(main, m =>
				{
					Ui.Click(m, "EndLoopRepeatButton");
					Ui.Click(m, "but2");
				});
				TreeNode loop = main.CommandTreeView.Nodes[0];
				Assert.Equal(new[] { "g /Loop Begin", "g /Loop Begin" }, Texts(main.CommandTreeView.Nodes));
				Assert.Equal(new[] { "New Command", "G 5 /End loop & Repeat" }, Texts(loop.Nodes));
				Assert.True(loop.IsExpanded);
				// With nothing typed in textBox2, the repeat count is 1, where an empty textBox1
				// gives 0.
				Assert.Equal("G 1 /End loop & Repeat", main.CommandTreeView.Nodes[1].Nodes[1].Text);
			}
		}

		[Fact]
		public void DoubleClickFillsLoopBodyAndNewCommandFollowsSelectedNode()
		{
			using (Form1 main = Ui.StartMain())
			{
				Ui.NewCommand(main, m =>
				{
					Ui.Click(m, "StartLoopButton");
					Ui.Click(m, "but2");
				});
				TreeNode loop = main.CommandTreeView.Nodes[0];
				// Double-clicking the placeholder selects it, so it is filled in place; the New
				// Command that follows goes after it among the loop's children, which leaves the
				// root with one node.
				Ui.DoubleClick(main, loop.Nodes[0], m =>
				{
					Ui.Click(m, "moveAbsoluteButton");
					Ui.Type(m, "textBox1", "100");
					Ui.Click(m, "but1");
				});
				Ui.NewCommand(main, m =>
				{
					Ui.Click(m, "MoveHomeButton");
					Ui.Click(m, "but1");
				});
				Assert.Equal(new[] { "A 100 /Move Absolute", "Z 0 /Move steps towards Home", "G 1 /End loop & Repeat" }, Texts(loop.Nodes));
				Assert.Single(main.CommandTreeView.Nodes);
			}
		}

		[Fact]
		public void GoMenuReturnsToGridAndLeavesTree()
		{
			using (Form1 main = Ui.StartMain())
			{
				Ui.NewCommand(main, m =>
				{
					Ui.Click(m, "SetCurrentButton");
					Ui.Type(m, "textBox1", "50");
					// GoMenu goes back to the button grid without writing anything, even though a
					// value was typed.
					Ui.Click(m, "GoMenuButton");
					Assert.False(Ui.Find<Panel>(m, "SetPanel").Visible);
				});
				Assert.Equal(new[] { "New Command" }, Texts(main.CommandTreeView.Nodes));
			}
		}

		/// <summary>KeyDown then KeyPress, as WinForms raises them for one key; true when the character reaches the box.</summary>
		static bool Passes(TextBox box, Keys key, char ch)
		{
			// Handled set by the box's handlers means the key is suppressed.
			Ui.Call(box, "OnKeyDown", new KeyEventArgs(key));
			KeyPressEventArgs press = new KeyPressEventArgs(ch);
			Ui.Call(box, "OnKeyPress", press);
			return !press.Handled;
		}

		[Fact]
		public void BoxesTakeDigitsBackspaceAndEnterOnly()
		{
			using (Form1 main = Ui.StartMain())
			{
				Ui.NewCommand(main, m =>
				{
					Ui.Click(m, "SetCurrentButton");
					TextBox box = Ui.Find<TextBox>(m, "textBox2");
					Assert.False(Passes(box, Keys.A, 'a'));
					Assert.True(Passes(box, Keys.D7, '7'));
					Assert.True(Passes(box, Keys.NumPad7, '7'));
					Assert.True(Passes(box, Keys.Back, '\b'));
					Assert.True(Passes(box, Keys.Enter, '\r'));
				});
			}
		}

		[Fact]
		public void BoxesDisabledByJogAreEnabledForTheNextCommand()
		{
			using (Form1 main = Ui.StartMain())
			{
				Ui.NewCommand(main, m =>
				{
					// Jog disables boxes. Ui.Type asserts that textBox2 is shown and enabled, so
					// this line fails unless the next command enables it again.
					Ui.Click(m, "JogButton");
					Ui.Click(m, "GoMenuButton");
					Ui.Click(m, "StartLoopButton");
					Ui.Type(m, "textBox2", "5");
					Ui.Click(m, "but2");
				});
				Assert.Equal("G 5 /End loop & Repeat", main.CommandTreeView.Nodes[0].Nodes[1].Text);
			}
		}
	}
}
