namespace JalneRo.Padroes.Importador
{
    /// <summary>
    /// Uma propriedade [Import] do item importado e a coluna da planilha relacionada a ela.
    /// </summary>
    public class ClsPropriedadeImportacao
    {
        public bool IsRequired { get; private set; }
        public string PropertyName { get; private set; }
        public int Order { get; private set; }
        public string SpreadsheetColumn { get; set; }

        public ClsPropriedadeImportacao(bool pIsRequired, string pPropertyName, int pOrder)
        {
            IsRequired = pIsRequired;
            PropertyName = pPropertyName;
            Order = pOrder;
        }
    }
}
