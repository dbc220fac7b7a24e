/// <summary>
/// Runs once in Awake: saves a config built from the application's version through the serialized
/// repository, loads it back, and logs the loaded version.
/// </summary>
public class EncryptionTest : UnityEngine.MonoBehaviour {
    [UnityEngine.SerializeField]
    Teldator.Config.ConfigRepository repository;
    
    private void Awake()
    {
        repository.Save(new Teldator.Config.Config(Version.FromApplication()));

        var savedContents = repository.Load();

        UnityEngine.Debug.Log("Config Version " + savedContents.ConfigVersion);
    }
}
