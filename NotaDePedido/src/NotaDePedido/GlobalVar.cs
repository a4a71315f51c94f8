namespace NotaDePedido
{
    /// <summary>
    /// Argumentos con los que se inicio el programa.
    /// </summary>
    public static class GlobalVar
    {
        public static string NroDjai;
        public static string ConnectionString;
    }
}
