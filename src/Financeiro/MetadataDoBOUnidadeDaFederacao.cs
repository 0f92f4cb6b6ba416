using System;

namespace Domain.Financeiro
{
    /// <summary>
    /// Names of the UnidadeDaFederacaoBO properties, as reported when they change.
    /// </summary>
    public static class MetadataDoBOUnidadeDaFederacao
    {
        public const String Sigla = "Sigla";
        public const String Nome = "Nome";
        public const String IdCsrtNFeHomologacao = "IdCsrtNFeHomologacao";
        public const String IdCsrtNFeProducao = "IdCsrtNFeProducao";
        public const String CsrtNFeHomologacao = "CsrtNFeHomologacao";
        public const String CsrtNFeProducao = "CsrtNFeProducao";
    }
}
