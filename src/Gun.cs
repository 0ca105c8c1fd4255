/// <summary>
/// An entry of GUIManager.myGuns, which nothing reads.
/// </summary>
public class Gun
{
}
