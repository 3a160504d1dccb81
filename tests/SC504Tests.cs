/*
 * Tests the SC504 setup window against its private handlers, reached by name through Ui.Call and
 * Ui.Set. Renaming one of them breaks these tests only at run time. The tests cover the one-line
 * settings file, the edge toggles, the handling of device replies, and the closed-port message.
 * Ui.MessageOf returns the text of the message box a call shows, or null when none is shown.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DrasaRo.Tests
{
	/// <summary>
	/// No serial device can be reached here and no port is ever opened: where the device or a modal
	/// file dialog stands in the way, the form's own private handlers are given the file or reply text.
	/// </summary>
	public class SC504Tests
	{
		/// <summary>
		/// Shows the form without a modal loop, so its handlers can be called directly; the caller
		/// disposes it.
		/// </summary>
		static SC504_ConfigForm Open()
		{
			SC504_ConfigForm form = new SC504_ConfigForm();
			form.Show();
			return form;
		}

		static string Saved(SC504_ConfigForm form)
		{
			// The temp file is deleted in finally, even if the save throws.
			string file = Path.GetTempFileName();
			try
			{
				Ui.Call(form, "SaveSC504setting", file);
				return File.ReadAllText(file);
			}
			finally { File.Delete(file); }
		}

		/// <summary>Open's path once its dialog has picked the file: the first line goes to read_from_file.</summary>
		static string ReadBack(SC504_ConfigForm form, string saved)
		{
			// ReadLine strips the CRLF, so read_from_file gets the line without it.
			return Ui.MessageOf(() => Ui.Call(form, "read_from_file", new StringReader(saved).ReadLine()));
		}

		[Fact]
		public void MainWindowOpensSC504Setup()
		{
			using (Form1 main = Ui.StartMain())
			{
				main.MainMenuStrip.Items["sc504SetupToolStripMenuItem"].PerformClick();
				// Single requires exactly one setup window to be open, which holds only while
				// earlier tests dispose theirs.
				using (Form setup = Application.OpenForms.OfType<SC504_ConfigForm>().Single())
				{
					Assert.True(setup.Visible);
					Assert.NotNull(setup.Icon);
				}
			}
		}

		[Fact]
		public void SaveWritesOneLineAndOpenReadsItBack()
		{
			using (SC504_ConfigForm form = Open())
			using (SC504_ConfigForm other = Open())
			{
				// The default line has address A, then 2500, 2500, 2, 1, 1, each followed by a
				// space, then CRLF.
				Assert.Equal("/A 2500 2500 2 1 1 \r\n", Saved(form));
				Ui.Find<ComboBox>(form, "addr1_comboBox").SelectedItem = "C";
				Ui.Find<ComboBox>(form, "RI_comboBox").Text = "3000";
				Ui.Find<ComboBox>(form, "hold_comboBox").Text = "1500";
				Ui.Find<ComboBox>(form, "PF_comboBox").SelectedIndex = 0;
				Ui.Click(form, "step_edge_button");
				string saved = Saved(form);
				// Traced through: address C, 3000 and 1500 from the boxes, PF index 0 giving 0,
				// step edge toggled to 0, dir left at 1.
				Assert.Equal("/C 3000 1500 0 0 1 \r\n", saved);

				// A good line shows no message, sets both address boxes, and saves back the same
				// line.
				Assert.Null(ReadBack(other, saved));
				Assert.Equal("C", Ui.Find<ComboBox>(other, "addr1_comboBox").Text);
				Assert.Equal("C", Ui.Find<ComboBox>(other, "addr2_comboBox").Text);
				Assert.Equal(saved, Saved(other));
			}
		}

		[Fact]
		public void MalformedLineShowsFormatWrongAndKeepsCurrents()
		{
			using (SC504_ConfigForm form = Open())
			{
				// A two-letter address and a non-numeric value are both rejected, and the defaults
				// stay as they were.
				Assert.Equal("Format is wrong", ReadBack(form, "/AB 1000 1000 2 1 1 "));
				Assert.Equal("Format is wrong", ReadBack(form, "/A x 1000 2 1 1 "));
				Assert.Equal("/A 2500 2500 2 1 1 \r\n", Saved(form));
			}
		}

		[Fact]
		public void EdgeButtonsToggleAndFallingSavesZero()
		{
			using (SC504_ConfigForm form = Open())
			{
				Ui.Click(form, "step_edge_button");
				Ui.Click(form, "dir_edge_button");
				Assert.Equal("Step - Falling sensing", Ui.Find<Button>(form, "step_edge_button").Text);
				Assert.Equal("Dir - Falling sensing", Ui.Find<Button>(form, "dir_edge_button").Text);
				// Falling saves 0 in the last two fields, step then dir; a second click goes back
				// to rising.
				Assert.EndsWith(" 0 0 \r\n", Saved(form));
				Ui.Click(form, "step_edge_button");
				Ui.Click(form, "dir_edge_button");
				Assert.Equal("Step - Rising sensing", Ui.Find<Button>(form, "step_edge_button").Text);
				Assert.Equal("Dir - Rising sensing", Ui.Find<Button>(form, "dir_edge_button").Text);
			}
		}

		/// <summary>The timer's first tick after a single command, with the reply that arrived.</summary>
		static string Reply(SC504_ConfigForm form, int cmd, string sent, string reply)
		{
			// Sets the fields a sent command would leave, then runs one timer tick and returns any
			// message it shows.
			Ui.Set(form, "IsRF", true);
			Ui.Set(form, "global_cmd_i", cmd);
			Ui.Set(form, "global_cmd_string", sent);
			Ui.Set(form, "SC504_receivedString", reply);
			return Ui.MessageOf(() => Ui.Call(form, "SC504_timer_Tick", form, EventArgs.Empty));
		}

		[Fact]
		public void ReadRevisionShowsOnlyAReplyWithSC()
		{
			using (SC504_ConfigForm form = Open())
			{
				Label label = Ui.Find<Label>(form, "FR_label");
				// A reply without "SC" is reported as unknown; a reply with it is shown after the
				// prefix, CRLF included.
				Reply(form, 8, "", "ERR\r\n");
				Assert.Equal("Unknown firmware", label.Text);
				Reply(form, 8, "", "SC504 v1.2\r\n");
				Assert.Equal("Firmware Rev: SC504 v1.2\r\n", label.Text);
			}
		}

		[Fact]
		public void SingleSetPassesOnlyItsEcho()
		{
			using (SC504_ConfigForm form = Open())
			{
				// Only the echo of the sent command, with "!" where it has "#", passes; an empty
				// reply or a different value fails.
				Assert.Equal("Done", Reply(form, 1, "#ARI2500\r\n", "!ARI2500\r\n"));
				Assert.Equal("Fail to program", Reply(form, 1, "#ARI2500\r\n", ""));
				Assert.Equal("Fail to program", Reply(form, 1, "#ARI2500\r\n", "!ARI3000\r\n"));
			}
		}

		[Fact]
		public void SetAllChecksSixEchoesTogether()
		{
			using (SC504_ConfigForm form = Open())
			{
				// Set All builds its six commands before it reads the port, which is closed here.
				try { Ui.Call(form, "SC504_SetAll"); }
				catch (InvalidOperationException) { }
				string[] echoes = { "!ARI2500\r\n", "!AHI2500\r\n", "!APF2\r\n", "!ASS1\r\n", "!ADS1\r\n", "!ASD\r\n" };
				Assert.True((bool)Ui.Call(form, "SC504_read_recieved_string", string.Concat(echoes)));
				// All six echoes have to arrive; five of them do not pass.
				Assert.False((bool)Ui.Call(form, "SC504_read_recieved_string", string.Concat(echoes.Take(5))));
			}
		}

		[Fact]
		public void SetOnAClosedPortShowsNotOpened()
		{
			using (SC504_ConfigForm form = Open())
			{
				ComboBox ports = Ui.Find<ComboBox>(form, "SC504_serialport_comboBox");
				// A click refills the list from SerialPort.GetPortNames(); NotEmpty needs at least
				// one port name on the machine.
				Ui.Call(ports, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
				Assert.Equal(SerialPort.GetPortNames(), ports.Items.Cast<string>());
				Assert.NotEmpty(ports.Items);
				// The port is never opened, so both a single Set and Set All stop with this
				// message.
				Assert.Equal("Port is not opened", Ui.MessageOf(() => Ui.Click(form, "RI_button")));
				Assert.Equal("Port is not opened", Ui.MessageOf(() => Ui.Click(form, "SC504_SetAll_button")));
			}
		}
	}
}
