using ValleRa;

/// <summary>
/// The F/A-18E definition that F18F and the F-18E/F ground-attack variants build on, written in the F-4B/F-18
/// member scheme of Aircraft. Its data is not in the source: it holds only what Aircraft holds.
/// </summary>
public class F18E : Aircraft
{
}
