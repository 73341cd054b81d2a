/// <summary>
/// The F-4M definition under the name of its file (_bin/.../t64qxgs2.cs), which the F-4M_atg variant PhantomF4MAttack builds on.
/// </summary>
public class t64qxgs2 : F4M
{
}
