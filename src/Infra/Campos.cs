namespace Infra
{
    /// <summary>
    /// Fields that the business objects report through BOMudou.
    /// </summary>
    public enum Campos
    {
        IdContaCorrente,
        IdUsuario,
        IdEmpresa,
        Nome,
        ForaDoEstado,
        UtilizavelEmNFSe,
        UtilizavelEmCTe,
        CreditoIcms,
        CreditoIcmsST,
        CreditoIpi,
        Natureza
    }
}
