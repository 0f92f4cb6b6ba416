using System;

namespace DataTransfer.DTO
{
    public class ValoresDeTaxaReferencialDTO
    {
        /// <summary>
        /// One value of a reference rate on a reference date, as ValorDeTaxaReferencialBO.Atualiza
        /// copies it.
        /// </summary>
        public class ValorDTO
        {
            public DateTime DataDeReferencia { get; set; }
            public int IdTaxa { get; set; }
            public decimal Valor { get; set; }
        }
    }
}
