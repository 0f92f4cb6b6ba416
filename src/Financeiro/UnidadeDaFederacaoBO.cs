/*
 * A business object with a text abbreviation and name plus a nullable id and a text value for each
 * of two NFe environments, homologation and production. Every setter returns early when the new
 * value equals the stored one; otherwise it stores it and reports the property to the base class
 * through its metadata key.
 */
using System;

namespace Domain.Financeiro
{
    public class UnidadeDaFederacaoBO : BasicBO
    {
        private String _Sigla = default(String);
        private String _Nome = default(String);
        /// <summary>
        /// The id and string of each environment are set independently; nothing here keeps them
        /// consistent.
        /// </summary>
        private Nullable<Int32> _IdCsrtNFeHomologacao = default(Nullable<Int32>);
        private Nullable<Int32> _IdCsrtNFeProducao = default(Nullable<Int32>);
        private String _CsrtNFeHomologacao = default(String);
        private String _CsrtNFeProducao = default(String);

        /// <summary>
        /// Ordinal comparison is case-sensitive, so changing "sp" to "SP" flags a change, while
        /// assigning null over null flags nothing.
        /// </summary>
        public String Sigla { get { return _Sigla; } set { if (String.Equals(_Sigla, value, StringComparison.Ordinal)) return; _Sigla = value; this.SetPropertyValueIsChanged(MetadataDoBOUnidadeDaFederacao.Sigla); } }
        public String Nome { get { return _Nome; } set { if (String.Equals(_Nome, value, StringComparison.Ordinal)) return; _Nome = value; this.SetPropertyValueIsChanged(MetadataDoBOUnidadeDaFederacao.Nome); } }
        /// <summary>
        /// Nullable.Equals treats two nulls as equal but null and 0 as different.
        /// </summary>
        public Nullable<Int32> IdCsrtNFeHomologacao { get { return _IdCsrtNFeHomologacao; } set { if (Nullable.Equals(_IdCsrtNFeHomologacao, value)) return; _IdCsrtNFeHomologacao = value; this.SetPropertyValueIsChanged(MetadataDoBOUnidadeDaFederacao.IdCsrtNFeHomologacao); } }
        public Nullable<Int32> IdCsrtNFeProducao { get { return _IdCsrtNFeProducao; } set { if (Nullable.Equals(_IdCsrtNFeProducao, value)) return; _IdCsrtNFeProducao = value; this.SetPropertyValueIsChanged(MetadataDoBOUnidadeDaFederacao.IdCsrtNFeProducao); } }
        public String CsrtNFeHomologacao { get { return _CsrtNFeHomologacao; } set { if (String.Equals(_CsrtNFeHomologacao, value, StringComparison.Ordinal)) return; _CsrtNFeHomologacao = value; this.SetPropertyValueIsChanged(MetadataDoBOUnidadeDaFederacao.CsrtNFeHomologacao); } }
        public String CsrtNFeProducao { get { return _CsrtNFeProducao; } set { if (String.Equals(_CsrtNFeProducao, value, StringComparison.Ordinal)) return; _CsrtNFeProducao = value; this.SetPropertyValueIsChanged(MetadataDoBOUnidadeDaFederacao.CsrtNFeProducao); } }
    }
}
