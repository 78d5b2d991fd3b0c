/// <summary>
/// The set of parts a car is built from.
/// </summary>
public class PartSet
{
}
