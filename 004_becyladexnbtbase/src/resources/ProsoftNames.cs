namespace be.cyladex.resources.Resources
{
    /// <summary>
    /// Names the assembly that holds the ProsoftNames string table: ProsoftNames.resx beside this
    /// file, embedded as be.cyladex.resources.Resources.ProsoftNames.
    /// </summary>
    internal class ProsoftNames
    {
    }
}
