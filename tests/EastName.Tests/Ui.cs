// Test helpers: every test runs on one UI thread, and a dialog a handler opens is handed to the
// test once it is up, then closed.
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Runs UI tests on one shared STA thread and reaches private members by reflection.
/// </summary>
static class Ui
{
	/// <summary>
	/// Drained in order by the single UI thread, so test bodies never overlap there.
	/// </summary>
	static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();

	/// <summary>
	/// Windows Forms needs a single-threaded apartment. The thread runs in the background, so it
	/// does not keep the test process alive.
	/// </summary>
	static Ui()
	{
		Thread thread = new Thread(() => { foreach (Action action in work.GetConsumingEnumerable()) action(); }) { IsBackground = true };
		thread.SetApartmentState(ApartmentState.STA);
		thread.Start();
	}

	public static void Run(Action test)
	{
		Exception error = null;
		using (ManualResetEventSlim done = new ManualResetEventSlim())
		{
			// An exception is caught on the UI thread and done is still set. The caller then
			// rethrows it with its original stack.
			work.Add(() => { try { test(); } catch (Exception e) { error = e; } done.Set(); });
			done.Wait();
		}
		if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
	}

	/// <summary>
	/// open usually shows a modal dialog, whose message loop raises Idle. The handler waits for a
	/// visible T that was not visible before, unhooks itself, passes the form to act, and closes it
	/// if act left it open, which lets open return. Returns null if no such form appeared.
	/// </summary>
	public static T Dialog<T>(Action open, Action<T> act = null) where T : Form
	{
		T found = null;
		Form[] before = Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToArray();
		EventHandler idle = null;
		idle = (s, e) =>
		{
			found = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && !before.Contains(f));
			if (found == null) return;
			Application.Idle -= idle;
			act?.Invoke(found);
			if (found.Visible) found.Close();
		};
		Application.Idle += idle;
		open();
		// Unhooks the handler also when no dialog appeared.
		Application.Idle -= idle;
		return found;
	}

	// What a button shows: the result window's text, or "!" and the message of a message box.
	public static string Output(Action open)
	{
		string text = null;
		// Any form other than frmShow is read through its msgbox_text field.
		Dialog<Form>(open, f => text = f is EastName.frmShow show ? show.txtShow.Text : "!" + Get<string>(f, "msgbox_text"));
		return text;
	}

	public static T Get<T>(object owner, string name) => (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(owner);

	public static void Click(object owner, string handler) => Call(owner, handler, null, EventArgs.Empty);

	public static object Call(object owner, string name, params object[] args) => owner.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).Invoke(owner, args);
}
