using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Surveys_Admin.Tests
{
	/// <summary>
	/// Runs the program's forms on one UI thread and answers the modal dialogs they open.
	/// </summary>
	public static class Ui
	{
		private static readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();

		static Ui()
		{
			Thread t = new Thread(() => { foreach (Action a in queue.GetConsumingEnumerable()) a(); });
			t.IsBackground = true;
			t.SetApartmentState(ApartmentState.STA);
			t.Start();
		}

		/// <summary>Runs the action on the UI thread and rethrows what it throws.</summary>
		public static void Run(Action action)
		{
			System.Exception error = null;
			using (ManualResetEventSlim done = new ManualResetEventSlim())
			{
				queue.Add(() => { try { action(); } catch (System.Exception e) { error = e; } finally { done.Set(); } });
				Assert.True(done.Wait(TimeSpan.FromSeconds(120)), "the UI thread did not finish");
			}
			if (error != null) throw new System.Exception(error.Message, error);
		}

		/// <summary>
		/// Each time a modal form opens (the program's dialogs, or a MessageBox, which under Mono
		/// is a Form), the next answer is given to it; the texts of every dialog are collected in
		/// Seen. An answer is the text of the button to click, or an action on the form.
		/// </summary>
		public class Dialogs : IDisposable
		{
			public readonly System.Collections.Generic.List<string> Seen = new System.Collections.Generic.List<string>();
			private readonly System.Collections.Generic.Queue<object> answers;
			private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
			private Form current;

			public Dialogs(params object[] answers)
			{
				this.answers = new System.Collections.Generic.Queue<object>(answers);
				timer.Interval = 50;
				timer.Tick += tick;
				timer.Start();
			}

			private void tick(object sender, EventArgs e)
			{
				Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
				if (top == null || top == current) return;
				current = top;
				// Mono's MessageBox draws its message: it is read from the form's field.
				System.Reflection.FieldInfo message = top.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
				Seen.Add(top.Text + ": " + (message != null ? message.GetValue(top) + " | " : "") + texts(top));
				object answer = answers.Count > 0 ? answers.Dequeue() : null;
				// Posted, so that the timer ticks again for a dialog that the answer opens.
				top.BeginInvoke((MethodInvoker)delegate
				{
					if (answer is Action<Form>) ((Action<Form>)answer)(top);
					else Click(top, answer as string ?? "OK");
				});
			}

			public void Dispose() { timer.Stop(); timer.Dispose(); }
		}

		public static string texts(Control c)
		{
			return string.Join(" | ", c.Controls.Cast<Control>().Select(x => x.Text + (x.HasChildren ? " " + texts(x) : "")).Where(s => s.Trim() != ""));
		}

		public static T Find<T>(Control parent, string name) where T : Control
		{
			return (T)parent.Controls.Find(name, true).Single();
		}

		/// <summary>Clicks the visible button of the form whose text is given.</summary>
		public static void Click(Form form, string text)
		{
			Button b = all(form).OfType<Button>().FirstOrDefault(x => x.Visible && x.Text == text);
			if (b == null) { form.Close(); return; }
			b.PerformClick();
		}

		private static System.Collections.Generic.IEnumerable<Control> all(Control c)
		{
			foreach (Control x in c.Controls)
			{
				yield return x;
				foreach (Control y in all(x)) yield return y;
			}
		}
	}
}
