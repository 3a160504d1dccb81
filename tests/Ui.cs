using System;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using Xunit;

// The forms share one UI thread and one display.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DrasaRo.Tests
{
	/// <summary>
	/// Drives the program's own forms through their controls, found by Name, as a user would.
	/// </summary>
	static class Ui
	{
		public static T Find<T>(Control form, string name) where T : Control
		{
			return (T)form.Controls.Find(name, true).Single();
		}

		public static void Click(Control form, string name)
		{
			Find<Button>(form, name).PerformClick();
		}

		/// <summary>Types into a box only as a user can: one that is shown and enabled.</summary>
		public static void Type(Control form, string name, string text)
		{
			TextBox box = Find<TextBox>(form, name);
			Assert.True(box.Visible && box.Enabled, name + " can't be typed into");
			box.Text = text;
		}

		public static object Call(object target, string method, params object[] args)
		{
			MethodInfo m = target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
			try { return m.Invoke(target, args); }
			catch (TargetInvocationException e) { ExceptionDispatchInfo.Capture(e.InnerException).Throw(); throw; }
		}

		public static void Set(object target, string field, object value)
		{
			target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(target, value);
		}

		/// <summary>The main window, shown, as Main starts it.</summary>
		public static Form1 StartMain()
		{
			Form1 main = new Form1();
			main.Show();
			return main;
		}

		/// <summary>Clicks the main window's "New Command" and works in the Commands Menu it opens.</summary>
		public static void NewCommand(Form1 main, Action<CmdMenu> act)
		{
			WhileModal(() => main.MainMenuStrip.Items["newCommandToolStripMenuItem"].PerformClick(), f => f is CmdMenu, f => act((CmdMenu)f));
		}

		/// <summary>Double-clicks a node of the command tree, as WinForms raises it, and works in the menu it opens.</summary>
		public static void DoubleClick(Form1 main, TreeNode node, Action<CmdMenu> act)
		{
			TreeNodeMouseClickEventArgs e = new TreeNodeMouseClickEventArgs(node, MouseButtons.Left, 2, 0, 0);
			WhileModal(() => Call(main.CommandTreeView, "OnNodeMouseDoubleClick", e), f => f is CmdMenu, f => act((CmdMenu)f));
		}

		/// <summary>Runs open, which shows a message box, closes the box and returns its text (null if none showed).</summary>
		public static string MessageOf(Action open)
		{
			string text = null;
			WhileModal(open, f => f.GetType().Name == "MessageBoxForm",
				f => text = (string)f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f), false);
			return text;
		}

		/// <summary>
		/// Runs open, which shows a modal form; from inside its modal loop, runs act on that form, then
		/// closes it if act left it open.
		/// </summary>
		static void WhileModal(Action open, Func<Form, bool> isIt, Action<Form> act, bool mustShow = true)
		{
			Exception failure = null;
			bool shown = false;
			Timer timer = new Timer();
			timer.Interval = 20;
			timer.Tick += delegate
			{
				Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(o => o.Visible && isIt(o));
				if (f == null) return;
				timer.Stop();
				shown = true;
				try { act(f); }
				catch (Exception e) { failure = e; }
				if (f.Visible) f.Close();
			};
			timer.Start();
			try { open(); }
			finally { timer.Stop(); timer.Dispose(); }
			if (failure != null) ExceptionDispatchInfo.Capture(failure).Throw();
			Assert.True(shown || !mustShow, "the dialog did not open");
		}
	}
}
