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
					Ui.Click(m, "SetCurrentButton");
					Ui.Type(m, "textBox1", "50");
					Ui.Click(m, "but1");
				});
				Assert.Equal(new[] { "m 50 /Run Current" }, Texts(main.CommandTreeView.Nodes));
				Assert.Same(main.CommandTreeView.Nodes[0], main.CommandTreeView.SelectedNode);
			}
		}
	}
}
