using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PCComm.Tests
{
    // Jedyny dostęp testów do prywatnych składowych programu.
    static class Pomocnik
    {
        const BindingFlags Wszystkie = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        // Klucz rejestru testu: nowy dla każdego testu, który zaczyna od czystych ustawień. Mono
        // pamięta otwarte klucze, więc usunięty klucz nie wraca pod tą samą nazwą.
        public static string KluczTestowy = @"Software\PCComm.Testy\0";
        static int numerKlucza = 0;

        static Pomocnik()
        {
            Microsoft.Win32.Registry.CurrentUser.DeleteSubKeyTree(@"Software\PCComm.Testy", false);
        }

        // Okno jak w Program.Main, ze słownikiem z katalogu testów i kluczem rejestru testu;
        // bez frmMain_Load, więc bez sprawdzania aktywacji.
        public static frmMain NoweOkno()
        {
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            frmMain okno = new frmMain();
            UstawPole(okno, "kluczRejestru", KluczTestowy);
            UstawPole(okno, "fazaLadowaniaProgramu", true);
            Wywolaj(okno, "WczytajTlumaczenieZPliku");
            return okno;
        }

        public static void NowyKluczTestowy()
        {
            KluczTestowy = @"Software\PCComm.Testy\" + ++numerKlucza;
        }

        // Odbiornik zastępczy ze stubs/receiver na pseudoterminalu "port"; jego wydruk trafia do "linie".
        public static Process Odbiornik(string port, List<string> linie, params string[] ramki)
        {
            string katalog = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/receiver"));
            string plik = Path.GetTempFileName();
            File.WriteAllLines(plik, ramki);
            ProcessStartInfo start = new ProcessStartInfo("python3", "\"" + Path.Combine(katalog, "odbiornik.py") + "\" \"" + plik + "\" --port " + port + " --co 1 --ack");
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            Process odbiornik = Process.Start(start);
            odbiornik.OutputDataReceived += (s, e) => { if (e.Data != null) lock (linie) linie.Add(e.Data); };
            odbiornik.BeginOutputReadLine();
            for (int i = 0; i < 50 && !File.Exists(port); i++) System.Threading.Thread.Sleep(100);
            return odbiornik;
        }

        public static void Zatrzymaj(Process odbiornik, string port)
        {
            if (!odbiornik.HasExited) odbiornik.Kill();
            odbiornik.WaitForExit();
            File.Delete(port);
        }

        public static T Pole<T>(object obiekt, string nazwa)
        {
            return (T)obiekt.GetType().GetField(nazwa, Wszystkie).GetValue(obiekt);
        }

        public static void UstawPole(object obiekt, string nazwa, object wartosc)
        {
            obiekt.GetType().GetField(nazwa, Wszystkie).SetValue(obiekt, wartosc);
        }

        public static object Wywolaj(object obiekt, string nazwa, params object[] argumenty)
        {
            foreach (MethodInfo metoda in obiekt.GetType().GetMethods(Wszystkie))
                if (metoda.Name == nazwa && metoda.GetParameters().Length == argumenty.Length)
                    return metoda.Invoke(obiekt, argumenty);
            throw new MissingMethodException(obiekt.GetType().Name, nazwa);
        }

        // Metoda statyczna klasy programu (np. MarshalHelper); metoda generyczna dostaje typ t.
        public static object WywolajStatyczna(string klasa, string nazwa, Type t, params object[] argumenty)
        {
            MethodInfo metoda = typeof(frmMain).Assembly.GetType("PCComm." + klasa).GetMethod(nazwa, Wszystkie);
            return (t == null ? metoda : metoda.MakeGenericMethod(t)).Invoke(null, argumenty);
        }
    }
}
