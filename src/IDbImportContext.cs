namespace QuariDor
{
    /// <summary>
    /// The context that import runs work on. QuariDorContext implements it.
    /// </summary>
    public interface IDbImportContext
    {
    }
}
