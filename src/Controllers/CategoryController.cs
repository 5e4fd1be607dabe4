/*
 * Wraps the create, list, delete and edit category web-service calls so forms get plain return
 * codes instead of SOAP faults. Each call first passes the session number parsed from
 * Config.session. A client-fault SoapException calls Connection.reconnect with the held form and
 * then throws InvalidSessionException. Any other SoapException shows a message box and returns a
 * sentinel value.
 */
using System.Windows.Forms;
using Surveys_Admin.Configuration;
using Surveys_Admin.WS;
using Surveys_Admin.Forms;
using Surveys_Admin.Exception;
using System.Web.Services.Protocols;

namespace Surveys_Admin.Controllers
{
	class CategoryController
	{
		#region Atributs
		/// <summary>
		/// Form handed to Connection.reconnect when the service reports a client fault.
		/// </summary>
		private FQuestionnaire fques;
		#endregion

		#region Builder
		public CategoryController(FQuestionnaire fques){
			this.fques=fques;		
		}
		#endregion

		#region Operations
		public int createCategory(string name,string desc){
			try{
				// Returns the service's value unchanged, or -1 after a non-client fault; int.Parse
				// throws FormatException on a non-numeric session, and that is not caught here.
				return Connection.ws.createCategoryWS(int.Parse(Config.session),name,desc);
			}catch(SoapException e){
				if(e.Code== SoapException.ClientFaultCode){
					Connection.reconnect(fques);
					throw new InvalidSessionException();
				}else{
					MessageBox.Show("Se ha producido un error en el servicio web al crear la categoría.");
					return -1;
				}
			}
		}
		
		public Category[] listCategories(int idsurvey){
			try{
				return Connection.ws.listCategoriesWS(int.Parse(Config.session),idsurvey);
			}catch(SoapException e){
				if(e.Code== SoapException.ClientFaultCode){
					Connection.reconnect(fques);
					throw new InvalidSessionException();
				}else{
					MessageBox.Show("Se ha producido un error en el servicio web al intentar recuperar la lista de categorías.");
					// Callers get null, not an empty array, on a service fault.
					return null;
				}
			}
		}
		
		public int deleteCategory(int idcategory){
			try{
				// Maps the service's bool to 1 or 0, keeping -1 for a service fault.
				if(Connection.ws.deleteCategoryWS(int.Parse(Config.session),idcategory)){return 1;}
				return 0;
			}catch(SoapException e){
				if(e.Code== SoapException.ClientFaultCode){
					Connection.reconnect(fques);
					throw new InvalidSessionException();
				}else{
					MessageBox.Show("Se ha producido un error en el servicio web al intentar eliminar la categoría.");
					return -1;
				}
			}
		}
		
		public int editCategory(int idcategory, string name,string description)
		{
			try{
				if(Connection.ws.editCategoryWS(int.Parse(Config.session),idcategory,name,description)){
					return 1;
				}
				return 0;
			}catch(SoapException e){
				if(e.Code== SoapException.ClientFaultCode){
					Connection.reconnect(fques);
					throw new InvalidSessionException();
				}else{
					MessageBox.Show("Se ha producido un error en el servicio web al intentar modificar la categoría.");
					return -1;
				}
			}
		}
		#endregion
	}
}
