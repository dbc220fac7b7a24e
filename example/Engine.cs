using System.Reflection;

/// <summary>Fills private serialized fields and calls private methods, as the engine and Zenject do.</summary>
public static class Engine
{
    private const BindingFlags Instance = BindingFlags.Instance | BindingFlags.NonPublic;

    public static void SetField(object target, string name, object value)
    {
        target.GetType().GetField(name, Instance).SetValue(target, value);
    }

    public static void Call(object target, string name, params object[] arguments)
    {
        target.GetType().GetMethod(name, Instance).Invoke(target, arguments);
    }
}
