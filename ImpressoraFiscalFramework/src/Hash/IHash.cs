namespace ImpressoraFiscalFramework.Hash
{
    /// <summary>
    /// Implemented by stored records that get a hash; table, id column and id value identify the
    /// row the hash belongs to.
    /// </summary>
    public interface IHash
    {
        /// <summary>
        /// Mï¿½todo que irï¿½ retornar o nome de tabela a ser utilizado no hash...
        /// </summary>
        /// <returns>Nome da Tabela</returns>
        string GetNomeTabela();

        /// <summary>
        /// Metodo que irï¿½ retornar o nome da coluna id a ser utilizado para identificar a informaï¿½ï¿½o dentro da consulta...
        /// </summary> 
        /// <returns>Coluna Id</returns>
        string GetNomeColunaId();

        /// <summary>
        /// Mï¿½todo que irï¿½ retornar o valor da informaï¿½ï¿½o...
        /// </summary>
        object GetValorColunaId();

        /// <summary>
        /// Mï¿½todo que irï¿½ retornar o hash para armazenar o documento...
        /// </summary>
        /// <returns>Hash do documento</returns>
        ClsHash GetHash();
    }
}
