using System;
using System.Reflection;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PCComm.Tests
{
    // Jedyny dostęp testów do prywatnych składowych programu.
    static class Pomocnik
    {
        const BindingFlags Wszystkie = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        public const string KluczTestowy = @"Software\PCComm.Testy";

        // Okno jak w Program.Main, ze słownikiem z katalogu testów i własnym kluczem rejestru;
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

        public static void UsunKluczTestowy()
        {
            Microsoft.Win32.Registry.CurrentUser.DeleteSubKeyTree(KluczTestowy, false);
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
    }
}
