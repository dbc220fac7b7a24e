/// <summary>The application's version; its string form is the version itself.</summary>
public class Version
{
    private readonly string _value;

    public Version(string value)
    {
        _value = value;
    }

    public static Version FromApplication()
    {
        return new Version(UnityEngine.Application.version);
    }

    public override string ToString()
    {
        return _value;
    }
}
