using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;

/// <summary>Drives a shown dialog: pumps its message loop and answers the message boxes it opens.</summary>
internal static class Dialogs
{
    // Mono's Windows Forms serves one thread: every test that shows a window runs on this one.
    private static readonly BlockingCollection<Action> _uiWork = new BlockingCollection<Action>();

    static Dialogs()
    {
        var thread = new Thread(() => { foreach (var work in _uiWork.GetConsumingEnumerable()) work(); }) { IsBackground = true };
        thread.SetApartmentState(ApartmentState.STA);
        thread.Start();
    }

    /// <summary>Runs the test body on the UI thread and rethrows what it throws.</summary>
    public static void OnUiThread(Action body)
    {
        Exception error = null;
        using (var done = new ManualResetEventSlim())
        {
            _uiWork.Add(() => { try { body(); } catch (Exception e) { error = e; } finally { done.Set(); } });
            done.Wait();
        }
        if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
    }

    /// <summary>
    /// Runs the action, then pumps messages until the condition holds, answering every message box
    /// with the given result; returns the texts of the message boxes shown.
    /// </summary>
    public static List<string> Run(Action action, Func<List<string>, bool> until, DialogResult answer = DialogResult.OK)
    {
        var shown = new List<string>();
        using (var timer = new System.Windows.Forms.Timer { Interval = 50 })
        {
            timer.Tick += (s, e) =>
            {
                foreach (Form open in Application.OpenForms)
                {
                    var text = open.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    if (text == null || !open.Visible) continue;
                    shown.Add((string)text.GetValue(open));
                    open.DialogResult = answer;
                    break;
                }
            };
            timer.Start();
            action();
            var clock = Stopwatch.StartNew();
            while (!until(shown) && clock.ElapsedMilliseconds < 20000)
                Application.DoEvents();
        }
        return shown;
    }

    public static void Click(Form form, string buttonName) => ((Button)form.Controls.Find(buttonName, true)[0]).PerformClick();

    public static Control Find(Form form, string name) => form.Controls.Find(name, true)[0];
}

/// <summary>
/// Runs code in a second application domain, where GarbebexSuiteApiClient is configured afresh (or
/// not at all), apart from the one the other tests share.
/// </summary>
public class OtherDomain : MarshalByRefObject
{
    public static T Run<T>(Func<OtherDomain, T> call)
    {
        var domain = AppDomain.CreateDomain("other", null, new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory });
        try
        {
            return call((OtherDomain)domain.CreateInstanceAndUnwrap(typeof(OtherDomain).Assembly.FullName, typeof(OtherDomain).FullName));
        }
        finally
        {
            AppDomain.Unload(domain);
        }
    }

    public string[] CatalogAndStatus(string url, string apiKey)
    {
        DalreLio.GarbebexSuiteApiClient.Configure(url, apiKey);
        var status = DalreLio.GarbebexSuiteApiClient.GetRegistrationStatusAsync("GARBEBEX Tools", 1001, "ann.lee@example.com", "PC").Result;
        return new[] { DalreLio.GarbebexSuiteApiClient.GetProductCatalogAsync().Result.Count.ToString(), status.Status.ToString(), status.Message };
    }

    public bool RegisterWithoutApi()
    {
        var subscription = new DalreLio.WooSubscription { Id = 3493891 };
        return DalreLio.LicenseRegistrationTracker.Register(subscription, "Tests").Result;
    }
}
