using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace ZalveNo.Tests
{
    /// <summary>
    /// Runs all WinForms work of the tests on one UI thread and answers the modal forms and message boxes that
    /// the program opens while a test drives it.
    /// </summary>
    public static class Ui
    {
        public static readonly List<string> Textos = new List<string>();
        static Action<Form> responder;
        static readonly HashSet<Form> atendidos = new HashSet<Form>();

        static readonly Lazy<Form> hilo = new Lazy<Form>(Iniciar);

        static Form Iniciar()
        {
            Form f = null;
            var listo = new ManualResetEvent(false);
            var t = new Thread(() =>
            {
                Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("es-ES");
                f = new Form { ShowInTaskbar = false };
                var h = f.Handle;
                var reloj = new System.Windows.Forms.Timer { Interval = 100 };
                reloj.Tick += (s, e) => Atender();
                reloj.Start();
                listo.Set();
                Application.Run();
            });
            t.SetApartmentState(ApartmentState.STA);
            t.IsBackground = true;
            t.Start();
            listo.WaitOne();
            return f;
        }

        static void Atender()
        {
            foreach (var f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!f.Modal || !f.Visible || atendidos.Contains(f)) continue;
                atendidos.Add(f);
                if (f.GetType().FullName.Contains("MessageBox"))
                    Textos.Add(f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(f) as string);
                var r = responder;
                // Answered after this tick returns, so a dialog the answer opens is answered by a later tick.
                f.BeginInvoke((Action)(() =>
                {
                    try
                    {
                        if (r != null) r(f);
                        else Cerrar(f);
                    }
                    catch (Exception ex) { Textos.Add("Responder: " + ex.Message); f.Close(); }
                }));
            }
        }

        /// <summary>Closes a message box with its first button, any other modal form with OK.</summary>
        public static void Cerrar(Form f)
        {
            var boton = f.Controls.OfType<Button>().OrderBy(b => b.Left).FirstOrDefault();
            if (f.GetType().FullName.Contains("MessageBox") && boton != null) boton.PerformClick();
            else f.DialogResult = DialogResult.OK;
        }

        public static void Responder(Action<Form> r) { responder = r; }

        public static T Ejecutar<T>(Func<T> f)
        {
            T r = default(T);
            Exception error = null;
            if (!hilo.Value.InvokeRequired) return f();
            var espera = hilo.Value.BeginInvoke((Action)(() => { try { r = f(); } catch (Exception ex) { error = ex; } }));
            if (!espera.AsyncWaitHandle.WaitOne(TimeSpan.FromSeconds(90)))
                throw new TimeoutException("La interfaz no respondió en 90 s; formularios abiertos: " + string.Join(", ", Application.OpenForms.Cast<Form>().Select(x => x.Name)));
            if (error != null) throw new Exception("En el hilo de la interfaz: " + error.Message, error);
            return r;
        }

        public static void Ejecutar(Action a) { Ejecutar(() => { a(); return 0; }); }

        /// <summary>A field of a form or control (designer controls are private fields).</summary>
        public static T Campo<T>(object o, string nombre)
        {
            return (T)o.GetType().GetField(nombre, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);
        }

        /// <summary>Clicks the Button or ToolStripItem named so in the form, on the UI thread.</summary>
        public static void Click(Form form, string nombre)
        {
            Ejecutar(() =>
            {
                var o = form.GetType().GetField(nombre, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance)?.GetValue(form);
                if (o is Button b) b.PerformClick();
                else if (o is ToolStripItem i) i.PerformClick();
                else if (form.Controls.Find(nombre, true).FirstOrDefault() is Button c) c.PerformClick();
                else throw new ArgumentException("No hay botón " + nombre);
            });
        }

        /// <summary>Lets the UI thread process pending messages and timers for a while.</summary>
        public static void Esperar(int ms)
        {
            var fin = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < fin) { Ejecutar(() => Application.DoEvents()); Thread.Sleep(20); }
        }
    }
}
