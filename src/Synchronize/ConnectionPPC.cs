using System;
using System.Windows.Forms;
using System.IO;
using System.Reflection;
using OpenNETCF.Desktop.Communication;
using Surveys_Admin.Configuration;
using Surveys_Admin.Forms;
using Surveys_Admin.Exception;
using Surveys_Admin.Controllers;

namespace Surveys_Admin.Synchronize
{
	/// <summary>
	/// Moves files between this PC and a docked device over RAPI. Local files are kept in the
	/// directory of the running executable.
	/// </summary>
	class ConnectionPPC
	{
		private FQuestionnaire fques;
		#region Constructor
		public ConnectionPPC(FQuestionnaire fques){
			this.fques=fques;
		}
		
		#endregion Constructor
		
		#region Send
		/// <summary>
		/// <b>sendInfoSurveys</b> is the responsible envia los datos de las 
		/// encuestas disponibles en el PDA hacia el PC del centro
		/// </summary>
		public void sendInfoSurveys()
		{
			SurveysController csurv=new SurveysController(fques);
			string path= csurv.getAllSurveys();
			sendFile(path,"all_surveys.xml");
			//borramos el fichero temporal que hemos creado
			if(File.Exists(path)){
				File.Delete(path);
			}
		}
		
		/// <summary>
		/// <b>sendSurvey</b> is the responsible for sending the survey selected to PPC.
		/// The sequence is:
		/// 1)Create the xml file, 
		/// 2)Make a copy of it the PPC
		/// </summary>
		/// <remarks>
		/// To receive files we need a file named survey_select.txt in the PPC 
		/// with the info of the survey selected.
		/// </remarks>
		public void sendSurvey()
		{
			string path=Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetModules()[0].FullyQualifiedName);
			string file= path +"\\survey_select.xml";
			// The device's survey_select.txt is saved here as survey_select.xml and then deleted
			// from the device. A second call finds nothing unless the device writes it again.
			if(receiveFile(file,"survey_select.txt")){
				SurveysController csurv=new SurveysController(fques);
				// The returned value names the generated file, so the local and device names are
				// both survey_<value>.xml.
				string idsurvey=csurv.getFileSurvey(file);
				sendFile(path+"\\survey_"+idsurvey+".xml","survey_"+idsurvey+".xml");
				//eliminamos el fichero temporal que hemos creado
				if(File.Exists(path +"\\survey_" + idsurvey + ".xml")){
					File.Delete(path +"\\survey_" + idsurvey + ".xml");
				}
			}
		}
		#endregion Send
		
		#region Receive
		public void receiveResults()
		{
			try{
				string path = Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetModules()[0].FullyQualifiedName);
				
				//comprobamos si el directorio Results existe
				if(!Directory.Exists(path + "\\Results")){
					Directory.CreateDirectory(path + "\\Results");
				}
				
				//Primero recibimos el fichero donde estan los resultados que hemos sincronizado del PPC
				string pathFileInfo= path + "\\Results\\info_results_surv.txt";
				//al recibir el fichero, hay que abrirlo y recorrelo, en cada linea hay un fichero xml con los resultados
				if(receiveFile( pathFileInfo, "info_results_surv.txt" ) && File.Exists(pathFileInfo)){
					
					using (StreamReader sr = new StreamReader(pathFileInfo)) {
						String line;
						string filename;
						while ((line = sr.ReadLine()) != null) {
							// Each line is a device path. Only the part after the last backslash
							// is kept locally, so "\Results\r12.xml" gives "r12.xml". Lines
							// without a backslash are skipped.
							if(line.IndexOf('\\')>=0){
								filename= line.Substring(line.LastIndexOf('\\')+1,line.Length-line.LastIndexOf('\\')-1);
								receiveFile( path+"\\Results\\" + filename, line );
							}
						}
					}
				}
				//ahora tendriamos que tener en la carpeta Results todos los ficheros con los resultados de todas las encuestas 
				//recorremos la carpeta y copiamos al webserver
				string[] files = Directory.GetFiles(path + "\\Results\\");
				foreach(string file in files){
					if(file.EndsWith(".xml")){
						try{
							FileStream fstream = new FileStream(file, FileMode.Open);
							byte[] bytes=new Byte[fstream.Length];
							fstream.Read(bytes, 0, (int)fstream.Length);
							fstream.Close();
							Connection.ws.fillQuestionnaireFileWS(int.Parse(Config.session), bytes);
							// The file is deleted only after a successful upload. A file that can't
							// be read stays for the next run; a failed upload stops here and is
							// reported below, the file staying too.
							File.Delete(file);
						}catch(IOException){
							
						}	
					}
				}
				//eliminamos el fichero temporal info_results_surv.txt que hemos creado
				if(File.Exists(pathFileInfo)){
					File.Delete(pathFileInfo);
				}
				// Shown even if some files could not be read.
				MessageBox.Show("Los resultados de todas las encuestas que poseía han sido enviados.", "Envío Realizado", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}catch( System.Web.Services.Protocols.SoapException ex ){
				if(ex.Code== System.Web.Services.Protocols.SoapException.ClientFaultCode){
					Connection.reconnect(fques);
					throw new InvalidSessionException();
				}
				MessageBox.Show("Se ha producido un error.");
			}catch(IOException){
				MessageBox.Show("Se ha producido un fallo en el envío de los resultados de las encuestas.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}catch(ArgumentException){
				MessageBox.Show("Se ha producido un fallo en el envío de los resultados de las encuestas.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}catch(System.Exception){
				MessageBox.Show("Se ha producido un fallo en el envío de los resultados de las encuestas.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		#endregion Receive
		
		#region Private
		/// <remarks>
		/// RAPI conects to the PC with the device conected the cradle.
		/// <see cref="CopyFileToDevice"/>
		/// </remarks>
		private bool sendFile(string pathPC,string pathPPC)
		{
			RAPI rapi=new RAPI();
			// Checked before Connect so a missing device gives one message and false instead of a
			// RAPI exception.
			if (!rapi.DevicePresent){
				MessageBox.Show("No se ha dectectado ningún PDA conectado al PC. Debe conectarlo, para continuar el proceso.","Error conexión",MessageBoxButtons.OK,MessageBoxIcon.Error);
				return false;
			}
			//connect to device, and copy the txt file
			try{
				rapi.Connect();
				//Copy to device
				try{
					rapi.CopyFileToDevice(pathPC,pathPPC,true);		
				}catch(RAPIException e){
					MessageBox.Show(e.Message+"\nNo se ha podido copiar el fichero al PDA","Fallo envío",MessageBoxButtons.OK,MessageBoxIcon.Error);
					return false;
				}
			}catch(RAPIException e){
				MessageBox.Show(e.Message+"\nNo se ha podido conectar al PC","Error conexión",MessageBoxButtons.OK,MessageBoxIcon.Error);
				return false;
			}finally{
				rapi.Disconnect();
			}
			return true;
		}
		
		/// <remarks>
		/// RAPI conects to the PC with the device conected the cradle.
		/// <see cref="CopyFileFromDevice"/>
		/// </remarks>
		private bool receiveFile(string pathPC,string pathPPC)
		{
			RAPI rapi=new RAPI();
			if (!rapi.DevicePresent){
				MessageBox.Show("No se ha dectectado ningún PDA conectado al PC. Debe conectarlo, para continuar el proceso.","Error conexión",MessageBoxButtons.OK,MessageBoxIcon.Error);
				return false;
			}
			try{
				rapi.Connect();
				//copy from pda
				try{
					rapi.CopyFileFromDevice(pathPC,pathPPC,true);
					// The device copy is deleted once copied, so each device file is received only
					// once.
					rapi.DeleteDeviceFile(pathPPC);
				}catch(RAPIException e){
					MessageBox.Show(e.Message+"\nNo se ha podido recibir el fichero","Error recepción",MessageBoxButtons.OK,MessageBoxIcon.Error);
					return false;
				}
			}catch(RAPIException e){
				MessageBox.Show(e.Message+"\nNo se ha podido conectar al pc","Error conexión",MessageBoxButtons.OK,MessageBoxIcon.Error);
				return false;
			}finally{
				rapi.Disconnect();
			}
			return true;
		}
		#endregion Private
	}
}
