/*
 * Base for settings classes. Unless false is passed, the constructor calls the subclass's
 * CarregarConfiguracoes and stores its result behind IsCadastrada, and Save then sets that flag to
 * true.
 */
namespace JalneRo.Administrativo.Parametrizacoes
{
    public abstract class ClsConfigDefault
    {
        protected bool _cadastrada = false;
        public bool IsCadastrada { get { return _cadastrada; } }
        public ClsConfigDefault() : this(true) { }
        public ClsConfigDefault(bool pCarregarConfiguracoes)
        {
            if(pCarregarConfiguracoes)
                _cadastrada = CarregarConfiguracoes();
        }
        protected abstract bool CarregarConfiguracoes();
        public virtual void Save()
        {
            _cadastrada = true;
        }
    }
}
