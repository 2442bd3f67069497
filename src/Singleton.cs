/// <summary>
/// Gives one shared instance per type argument, created with the parameterless constructor when the
/// closed type's static field is initialized.
/// </summary>
public class Singleton<T> where T : class, new()
{
	public static readonly T Instance = new T ();
}
