namespace MaterialLib.CatalogTool
{
    /// <summary>
    /// Whether the catalogue window may change the catalogues.
    /// </summary>
    public enum Permissions
    {
        read,
        write
    }
}
