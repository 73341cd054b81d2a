/// <summary>
/// The F-4M definition (F4M.cs) under its obfuscated name, which the F-4M_atg variant PhantomF4MAttack builds on.
/// </summary>
public class t64qxgs2 : F4M
{
}
