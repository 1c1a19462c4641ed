/*
 * Holds one access-profile record: audit fields, group and module ids, the module access text, the
 * strings Alta, Modificacion, Baja, Consulta and Autorizacion, and a user id. Every member is a
 * plain property over a private field with no checks.
 */
namespace Alpha.Contable.Complementos.Entities
{
    using System;

    public class AccesosPerfiles
    {
		/// <summary>
		/// The numeric ids and audit user fields start at 0, so an unset id reads as 0, not null.
		/// </summary>
		private decimal _Generadorid = 0;
		public decimal Generadorid
		{
			get
			{
				return _Generadorid;
			}
			set
			{
				_Generadorid = value;
			}
		}

		private decimal _Creadopor=0;
		public decimal Creadopor
		{
			get
			{
				return _Creadopor;
			}
			set
			{
				_Creadopor = value;
			}
		}

		/// <summary>
		/// Set from the local clock when the object is built, so a new instance carries its
		/// construction time until a caller overwrites it.
		/// </summary>
		private DateTime _Creadoel=DateTime.Now;
		public DateTime Creadoel
		{
			get
			{
				return _Creadoel;
			}
			set
			{
				_Creadoel = value;
			}
		}

		private decimal _Modificadopor=0;
		public decimal Modificadopor
		{
			get
			{
				return _Modificadopor;
			}
			set
			{
				_Modificadopor = value;
			}
		}

		private DateTime _Modificadoel=DateTime.Now;
		public DateTime Modificadoel
		{
			get
			{
				return _Modificadoel;
			}
			set
			{
				_Modificadoel = value;
			}
		}

		private decimal _Grupoid=0;
		public decimal Grupoid
		{
			get
			{
				return _Grupoid;
			}
			set
			{
				_Grupoid = value;
			}
		}

		private decimal _Moduloid=0;
		public decimal Moduloid
		{
			get
			{
				return _Moduloid;
			}
			set
			{
				_Moduloid = value;
			}
		}

		/// <summary>
		/// The access strings start as null, not empty, so code reading them from a new instance
		/// has to allow for null.
		/// </summary>
		private string _ModuloAcceso=null;
		public string ModuloAcceso
		{
			get
			{
				return _ModuloAcceso;
			}
			set
			{
				_ModuloAcceso = value;
			}
		}

		private string _Alta=null;
		public string Alta
		{
			get
			{
				return _Alta;
			}
			set
			{
				_Alta = value;
			}
		}

		private string _Modificacion=null;
		public string Modificacion
		{
			get
			{
				return _Modificacion;
			}
			set
			{
				_Modificacion = value;
			}
		}

		private string _Baja=null;
		public string Baja
		{
			get
			{
				return _Baja;
			}
			set
			{
				_Baja = value;
			}
		}

		private string _Consulta=null;
		public string Consulta
		{
			get
			{
				return _Consulta;
			}
			set
			{
				_Consulta = value;
			}
		}

		private string _Autorizacion=null;
		public string Autorizacion
		{
			get
			{
				return _Autorizacion;
			}
			set
			{
				_Autorizacion = value;
			}
		}

		private decimal _GidUsuario=0;
		public decimal GidUsuario
		{
			get
			{
				return _GidUsuario;
			}
			set
			{
				_GidUsuario = value;
			}
		}




    }
}
