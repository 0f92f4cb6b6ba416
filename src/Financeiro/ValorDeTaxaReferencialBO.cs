/*
 * Holds one reference-rate value (rate id, reference date, amount), reporting each real change
 * through Updated with the property name; Atualiza copies all three from a DTO.
 */
using System;

namespace Domain.Financeiro
{
    public class ValorDeTaxaReferencialBO : BasicBO
    {
		private int _idTaxa;
		public int IdTaxa
		{ 
			get { return _idTaxa; }
			set
			{
				// Assigning the current value again skips Updated, so only actual changes are
				// reported.
				if (_idTaxa != value)
				{
					_idTaxa = value;
					Updated("IdTaxa");
				}
			}
		}

		private DateTime _dataDeReferencia;
		public DateTime DataDeReferencia
		{ 
			get { return _dataDeReferencia; }
			set
			{
				if (!DateTime.Equals(_dataDeReferencia, value))
				{
					_dataDeReferencia = value;
					Updated("DataDeReferencia");
				}
			}
		}

		private decimal _valor;
		public decimal Valor
		{ 
			get { return _valor; }
			set
			{
				if (!decimal.Equals(_valor, value))
				{
					_valor = value;
					Updated("Valor");
				}
			}
		}


        public void Atualiza(DataTransfer.DTO.ValoresDeTaxaReferencialDTO.ValorDTO valorDTO)
        {
			// Each assignment goes through its setter, so only fields that differ from the DTO
			// call Updated.
			DataDeReferencia = valorDTO.DataDeReferencia;
			IdTaxa = valorDTO.IdTaxa;
			Valor = valorDTO.Valor;
        }
    }
}
