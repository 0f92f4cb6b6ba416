/*
 * Defines three business objects built on BasicBO: two access-permission records pairing a user id
 * with an account or company id, and CfopBO, which holds a name, a nature text and boolean flags.
 * Every property setter follows one pattern: it returns early when the new value equals the stored
 * one, and otherwise stores it and calls BOMudou with the matching Campos member. BOMudou is
 * therefore reached only on an actual change, so assigning the same value twice reports once.
 */
using Infra;
using System;
using System.Data.Linq;

namespace Domain.ContabilidadeGerencial
{
    /// <summary>
    /// Both ids start at 0, the int default, so setting either to 0 on a new object stores nothing
    /// and never calls BOMudou.
    /// </summary>
    public class PermissaoDeAcessoAContaCorrenteBO : BasicBO
    {
        private int _idContaCorrente;
        public int IdContaCorrente
        {
            get
            {
                return _idContaCorrente;
            }
            set
            {
                // With IdContaCorrente at 5, setting 5 returns here, while setting 7 stores 7 and
                // then calls BOMudou(Campos.IdContaCorrente).
                if (_idContaCorrente == value)
                    return;

                // The field is assigned before BOMudou runs, so anything reading the getter during
                // that call already sees the new value.
                _idContaCorrente = value;
                BOMudou(Campos.IdContaCorrente);
            }
        }

        private int _idUsuario;
        public int IdUsuario
        {
            get
            {
                return _idUsuario;
            }
            set
            {
                if (_idUsuario == value)
                    return;

                _idUsuario = value;
                BOMudou(Campos.IdUsuario);
            }
        }
    }

    /// <summary>
    /// Same shape as the account permission, with a company id in place of the account id.
    /// </summary>
    public class PermissaoDeAcessoAEmpresaBO : BasicBO
    {
        private int _idEmpresa;
        public int IdEmpresa
        {
            get
            {
                return _idEmpresa;
            }
            set
            {
                if (_idEmpresa == value)
                    return;

                _idEmpresa = value;
                BOMudou(Campos.IdEmpresa);
            }
        }

        private int _idUsuario;
        public int IdUsuario
        {
            get
            {
                return _idUsuario;
            }
            set
            {
                if (_idUsuario == value)
                    return;

                _idUsuario = value;
                BOMudou(Campos.IdUsuario);
            }
        }
    }

    /// <summary>
    /// Each setter passes its own Campos member, so one assignment reports exactly one field.
    /// </summary>
    public class CfopBO : BasicBO
    {
        private string _nome;
        public string Nome
        {
            get
            {
                return _nome;
            }
            set
            {
                // An ordinal comparison is case-sensitive, so changing "a" to "A" calls BOMudou.
                // Null to null counts as equal and is skipped, but null to an empty string is a
                // change.
                if (string.Equals(_nome, value, StringComparison.Ordinal))
                    return;

                _nome = value;
                BOMudou(Campos.Nome);
            }
        }

        /// <summary>
        /// The flags start false, so setting false on a new object is skipped without calling
        /// BOMudou.
        /// </summary>
        private bool _ForaDoEstado;
        public bool ForaDoEstado
        {
            get
            {
                return _ForaDoEstado;
            }
            set
            {
                if (_ForaDoEstado == value)
                    return;

                _ForaDoEstado = value;
                BOMudou(Campos.ForaDoEstado);
            }
        }

        private bool _UtilizavelEmNFSe;
        public bool UtilizavelEmNFSe
        {
            get
            {
                return _UtilizavelEmNFSe;
            }
            set
            {
                if (_UtilizavelEmNFSe == value)
                    return;

                _UtilizavelEmNFSe = value;
                BOMudou(Campos.UtilizavelEmNFSe);
            }
        }

        private bool _UtilizavelEmCTe;
        public bool UtilizavelEmCTe
        {
            get
            {
                return _UtilizavelEmCTe;
            }
            set
            {
                if (_UtilizavelEmCTe == value)
                    return;

                _UtilizavelEmCTe = value;
                BOMudou(Campos.UtilizavelEmCTe);
            }
        }

        private bool _CreditoIcms;
		public bool CreditoIcms
		{
			get
			{
				return _CreditoIcms;
			}
			set
			{
				if (_CreditoIcms == value)
					return;

				_CreditoIcms = value;
				BOMudou(Campos.CreditoIcms);
			}
		}

		private bool _CreditoIcmsST;
		public bool CreditoIcmsST
		{
			get
			{
				return _CreditoIcmsST;
			}
			set
			{
				if (_CreditoIcmsST == value)
					return;

				_CreditoIcmsST = value;
				BOMudou(Campos.CreditoIcmsST);
			}
		}

        private bool _CreditoIpi;
		public bool CreditoIpi
		{
			get
			{
				return _CreditoIpi;
			}
			set
			{
				if (_CreditoIpi == value)
					return;

				_CreditoIpi = value;
				BOMudou(Campos.CreditoIpi);
			}
		}

        private string _Natureza;
        public string Natureza
        {
            get
            {
                return _Natureza;
            }
            set
            {
                // Uses the same ordinal, null-aware comparison as Nome.
                if (string.Equals(_Natureza, value, StringComparison.Ordinal))
                    return;

                _Natureza = value;
                BOMudou(Campos.Natureza);
            }
        }
    }
}
