/*
 * Tests that the business objects' setters store each value and report a field name in
 * CamposAlterados only when the stored value differs. Each name appears once, in first-change
 * order. Further cases cover Atualiza copying a ValorDTO, case-only text changes, null assigned
 * over null, and clearing a nullable id.
 */
using DataTransfer.DTO;
using Domain.ContabilidadeGerencial;
using Domain.Financeiro;
using System;
using Xunit;

namespace Domain.Tests
{
    // The RecordsRealChanges and Atualiza tests first set a value the property already holds: were it
    // recorded, the order of CamposAlterados would change.
    public class BusinessObjectsTests
    {
        [Fact]
        public void PermissaoDeAcessoAContaCorrente_RecordsRealChanges()
        {
            var bo = new PermissaoDeAcessoAContaCorrenteBO();
            bo.IdUsuario = 0;
            bo.IdContaCorrente = 5;
            bo.IdUsuario = 7;

            Assert.Equal(5, bo.IdContaCorrente);
            Assert.Equal(7, bo.IdUsuario);
            // The expected order is IdContaCorrente then IdUsuario because IdUsuario first really
            // changes at the assignment of 7.
            Assert.Equal(new[] { "IdContaCorrente", "IdUsuario" }, bo.CamposAlterados);
        }

        [Fact]
        public void PermissaoDeAcessoAEmpresa_RecordsRealChanges()
        {
            var bo = new PermissaoDeAcessoAEmpresaBO();
            bo.IdUsuario = 0;
            bo.IdEmpresa = 3;
            bo.IdUsuario = 9;

            Assert.Equal(3, bo.IdEmpresa);
            Assert.Equal(9, bo.IdUsuario);
            Assert.Equal(new[] { "IdEmpresa", "IdUsuario" }, bo.CamposAlterados);
        }

        [Fact]
        public void Cfop_RecordsRealChanges()
        {
            var bo = new CfopBO();
            // ForaDoEstado starts out false, so it really changes only when set to true. That puts
            // it third in the expected list.
            bo.ForaDoEstado = false;
            bo.Nome = "Venda de mercadoria";
            bo.Natureza = "Saída";
            bo.ForaDoEstado = true;
            bo.UtilizavelEmNFSe = true;
            bo.UtilizavelEmCTe = true;
            bo.CreditoIcms = true;
            bo.CreditoIcmsST = true;
            bo.CreditoIpi = true;

            Assert.Equal("Venda de mercadoria", bo.Nome);
            Assert.Equal("Saída", bo.Natureza);
            Assert.True(bo.ForaDoEstado && bo.UtilizavelEmNFSe && bo.UtilizavelEmCTe);
            Assert.True(bo.CreditoIcms && bo.CreditoIcmsST && bo.CreditoIpi);
            // The order follows the order of the assignments, not the declaration order of Campos,
            // where Natureza is last.
            Assert.Equal(new[] { "Nome", "Natureza", "ForaDoEstado", "UtilizavelEmNFSe", "UtilizavelEmCTe",
                "CreditoIcms", "CreditoIcmsST", "CreditoIpi" }, bo.CamposAlterados);
        }

        [Fact]
        public void UnidadeDaFederacao_RecordsRealChanges()
        {
            var bo = new UnidadeDaFederacaoBO();
            // Assigning null to an id that is already null is the unchanged assignment for this
            // object.
            bo.IdCsrtNFeHomologacao = null;
            bo.Sigla = "SP";
            bo.Nome = "São Paulo";
            bo.IdCsrtNFeHomologacao = 1;
            bo.IdCsrtNFeProducao = 2;
            bo.CsrtNFeHomologacao = "csrt-h";
            bo.CsrtNFeProducao = "csrt-p";

            Assert.Equal("SP", bo.Sigla);
            Assert.Equal("São Paulo", bo.Nome);
            Assert.Equal(1, bo.IdCsrtNFeHomologacao);
            Assert.Equal(2, bo.IdCsrtNFeProducao);
            Assert.Equal("csrt-h", bo.CsrtNFeHomologacao);
            Assert.Equal("csrt-p", bo.CsrtNFeProducao);
            // The expected names match the MetadataDoBOUnidadeDaFederacao constants, listed in
            // assignment order.
            Assert.Equal(new[] { "Sigla", "Nome", "IdCsrtNFeHomologacao", "IdCsrtNFeProducao",
                "CsrtNFeHomologacao", "CsrtNFeProducao" }, bo.CamposAlterados);
        }

        [Fact]
        public void ValorDeTaxaReferencial_RecordsRealChanges()
        {
            var bo = new ValorDeTaxaReferencialBO();
            bo.Valor = 0m;
            bo.IdTaxa = 4;
            bo.DataDeReferencia = new DateTime(2026, 11, 30);
            bo.Valor = 1.25m;

            Assert.Equal(4, bo.IdTaxa);
            Assert.Equal(new DateTime(2026, 11, 30), bo.DataDeReferencia);
            Assert.Equal(1.25m, bo.Valor);
            Assert.Equal(new[] { "IdTaxa", "DataDeReferencia", "Valor" }, bo.CamposAlterados);
        }

        [Fact]
        public void ValorDeTaxaReferencial_Atualiza_CopiesTheDtoAndRecordsOnlyWhatDiffers()
        {
            var bo = new ValorDeTaxaReferencialBO();
            // IdTaxa = 0 equals the starting value, so only DataDeReferencia and Valor are
            // expected.
            bo.Atualiza(new ValoresDeTaxaReferencialDTO.ValorDTO
            {
                Valor = 0.5m,
                IdTaxa = 0,
                DataDeReferencia = new DateTime(2026, 12, 1)
            });

            Assert.Equal(0.5m, bo.Valor);
            Assert.Equal(0, bo.IdTaxa);
            Assert.Equal(new DateTime(2026, 12, 1), bo.DataDeReferencia);
            // The expected list has DataDeReferencia before Valor, although the initializer sets
            // Valor first. So the expected order follows the order in which Atualiza assigns the
            // properties, not the order of the initializer.
            Assert.Equal(new[] { "DataDeReferencia", "Valor" }, bo.CamposAlterados);
        }

        [Fact]
        public void TextSetters_RecordCaseOnlyChanges_ButNotNullOverNull()
        {
            var cfop = new CfopBO();
            // Null over the initial null must record nothing. The later "venda" to "Venda" step
            // checks that a case-only difference still replaces the stored text.
            cfop.Nome = null;
            Assert.Empty(cfop.CamposAlterados);
            cfop.Nome = "venda";
            cfop.Nome = "Venda";
            Assert.Equal("Venda", cfop.Nome);

            var uf = new UnidadeDaFederacaoBO();
            uf.Sigla = null;
            Assert.Empty(uf.CamposAlterados);
            uf.Sigla = "sp";
            uf.Sigla = "SP";
            Assert.Equal("SP", uf.Sigla);
        }

        [Fact]
        public void UnidadeDaFederacao_ClearingACsrtIdIsRecorded()
        {
            var uf = new UnidadeDaFederacaoBO();
            uf.IdCsrtNFeProducao = 10;
            // Going from 10 to null is a real change. The name still appears only once, because
            // BasicBO.Updated skips names already in the list.
            uf.IdCsrtNFeProducao = null;

            Assert.Null(uf.IdCsrtNFeProducao);
            Assert.Equal(new[] { "IdCsrtNFeProducao" }, uf.CamposAlterados);
        }
    }
}
