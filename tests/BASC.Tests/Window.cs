using System;
using System.Reflection;
using System.Windows.Forms;

namespace TheCSMsat.Tests
{
	/// <summary>
	/// The main window, shown, with its handlers called as its controls call them. A dialog that a
	/// handler opens is answered as a user would: a file name typed and Open, Save or OK pressed,
	/// or, with no name, Cancel.
	/// </summary>
	class Window : IDisposable
	{
		public readonly MainInterface Form = new MainInterface();
		public string LastDialog;

		public Window() { Form.Show(); Application.DoEvents(); }

		public T Get<T>(string field) {
		 return (T)typeof(MainInterface).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
		}

		public void Click(string handler) {
		 try { typeof(MainInterface).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Form, new object[] {Form, EventArgs.Empty}); }
		 catch (TargetInvocationException e) { throw e.InnerException; }
		 Application.DoEvents();
		}

		/// <summary>Calls the handler and answers the dialog it opens.</summary>
		public void Choose(string handler, string fileName) {
		 Timer timer = new Timer {Interval = 100};
		 timer.Tick += (s, e) => {
		  foreach (Form dialog in Application.OpenForms) if (dialog != Form) {
		   timer.Stop();
		   LastDialog = dialog.Text;
		   foreach (Control c in dialog.Controls)
		    if (fileName != null && c is ComboBox && ((ComboBox)c).DropDownStyle == ComboBoxStyle.DropDown) c.Text = fileName;
		   foreach (Control c in dialog.Controls)
		    if (c is Button && (fileName == null ? c.Text == "Cancel" : (c.Text == "Open" || c.Text == "Save" || c.Text == "OK"))) {((Button)c).PerformClick(); return;}
		  }
		 };
		 timer.Start();
		 Click(handler);
		 timer.Dispose();
		}

		public void Dispose() { Form.Dispose(); }
	}
}
