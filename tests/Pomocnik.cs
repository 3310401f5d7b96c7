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
