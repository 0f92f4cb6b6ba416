using Infra;
using System;
using System.Collections.Generic;

namespace Domain
{
    /// <summary>
    /// Base of the business objects: keeps the names of the fields whose values really changed,
    /// each once, in the order first reported.
    /// </summary>
    public abstract class BasicBO
    {
        private readonly List<String> _camposAlterados = new List<String>();

        public IEnumerable<String> CamposAlterados
        {
            get
            {
                return _camposAlterados.AsReadOnly();
            }
        }

        protected void Updated(String campo)
        {
            if (!_camposAlterados.Contains(campo))
                _camposAlterados.Add(campo);
        }

        protected void BOMudou(Campos campo)
        {
            Updated(campo.ToString());
        }

        protected void SetPropertyValueIsChanged(String campo)
        {
            Updated(campo);
        }
    }
}
