namespace Surveys_Admin.WS {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="EncuestaWSSoap", Namespace="http://surveys.example/encuestas/")]
    public class EncuestaWS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private Login loginValueField;
        
        private System.Threading.SendOrPostCallback SoapSecureOperationCompleted;
        
        private System.Threading.SendOrPostCallback disconnectOperationCompleted;
        
        private System.Threading.SendOrPostCallback createCategoryWSOperationCompleted;
        
        private System.Threading.SendOrPostCallback listCategoriesWSOperationCompleted;
        
        private System.Threading.SendOrPostCallback existCategoryWSOperationCompleted;
        
        private System.Threading.SendOrPostCallback getCategoryWSOperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteCategoryWSOperationCompleted;
        
        private System.Threading.SendOrPostCallback editCategoryWSOperationCompleted;
        
        private System.Threading.SendOrPostCallback listSurveysWSOperationCompleted;
        
        private System.Threading.SendOrPostCallback createSurveyWSOperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteSurveyWSOperationCompleted;
        
        private System.Threading.SendOrPostCallback modifySurveyWSOperationCompleted;
        
        private System.Threading.SendOrPostCallback unlockSurveyWSOperationCompleted;
        
        private System.Threading.SendOrPostCallback lockSurveyWSOperationCompleted;
        
        private System.Threading.SendOrPostCallback checkLockedWSOperationCompleted;
        
        private System.Threading.SendOrPostCallback modifyPasswordWSOperationCompleted;
        
        private System.Threading.SendOrPostCallback getURLWSOperationCompleted;
        
        private System.Threading.SendOrPostCallback publicWebWSOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllSurveysWSOperationCompleted;
        
        private System.Threading.SendOrPostCallback sendXMLSurveyOperationCompleted;
        
        private System.Threading.SendOrPostCallback listBlocksWSOperationCompleted;
        
        private System.Threading.SendOrPostCallback createBlockWSOperationCompleted;
        
        private System.Threading.SendOrPostCallback getBlockWSOperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteBlockSurveyWSOperationCompleted;
        
        private System.Threading.SendOrPostCallback modifyBlockWSOperationCompleted;
        
        private System.Threading.SendOrPostCallback createItemWSOperationCompleted;
        
        private System.Threading.SendOrPostCallback countItemsWSOperationCompleted;
        
        private System.Threading.SendOrPostCallback copyItemQuestionWSOperationCompleted;
        
        private System.Threading.SendOrPostCallback copyItemBlockWSOperationCompleted;
        
        private System.Threading.SendOrPostCallback modifyItemsWSOperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteItemQuestionOperationCompleted;
        
        private System.Threading.SendOrPostCallback listQuestionsWSOperationCompleted;
        
        private System.Threading.SendOrPostCallback createQuestionWSOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDataQuestionWSOperationCompleted;
        
        private System.Threading.SendOrPostCallback createSubQuestionWSOperationCompleted;
        
        private System.Threading.SendOrPostCallback getSubquestionsWSOperationCompleted;
        
        private System.Threading.SendOrPostCallback createResponseTextWSOperationCompleted;
        
        private System.Threading.SendOrPostCallback createResponseNumericalWSOperationCompleted;
        
        private System.Threading.SendOrPostCallback createResponseDateWSOperationCompleted;
        
        private System.Threading.SendOrPostCallback createResponseCategoricalWSOperationCompleted;
        
        private System.Threading.SendOrPostCallback createResponseCategoricalListWSOperationCompleted;
        
        private System.Threading.SendOrPostCallback createResponseOrdinalLikertWSOperationCompleted;
        
        private System.Threading.SendOrPostCallback getResponsesLevelWSOperationCompleted;
        
        private System.Threading.SendOrPostCallback createResponseOrdinalIntervalWSOperationCompleted;
        
        private System.Threading.SendOrPostCallback createResponseOrdinalCategoricalWSOperationCompleted;
        
        private System.Threading.SendOrPostCallback createResponseOrdinalCategoricalListWSOperationCompleted;
        
        private System.Threading.SendOrPostCallback existResultsWSOperationCompleted;
        
        private System.Threading.SendOrPostCallback getRespondentsWSOperationCompleted;
        
        private System.Threading.SendOrPostCallback infoPollsterOperationCompleted;
        
        private System.Threading.SendOrPostCallback fillQuestionnaireFileWSOperationCompleted;
        
        private System.Threading.SendOrPostCallback exportWSOperationCompleted;
        
        private System.Threading.SendOrPostCallback backupWSOperationCompleted;
        
        private System.Threading.SendOrPostCallback getConfigOperationCompleted;
        
        private System.Threading.SendOrPostCallback setConfigOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public EncuestaWS() {
            this.Url = global::Surveys_Admin.Properties.Settings.Default.Surveys_Admin_WS_EncuestaWS;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public Login LoginValue {
            get {
                return this.loginValueField;
            }
            set {
                this.loginValueField = value;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public event SoapSecureCompletedEventHandler SoapSecureCompleted;
        
        public event disconnectCompletedEventHandler disconnectCompleted;
        
        public event createCategoryWSCompletedEventHandler createCategoryWSCompleted;
        
        public event listCategoriesWSCompletedEventHandler listCategoriesWSCompleted;
        
        public event existCategoryWSCompletedEventHandler existCategoryWSCompleted;
        
        public event getCategoryWSCompletedEventHandler getCategoryWSCompleted;
        
        public event deleteCategoryWSCompletedEventHandler deleteCategoryWSCompleted;
        
        public event editCategoryWSCompletedEventHandler editCategoryWSCompleted;
        
        public event listSurveysWSCompletedEventHandler listSurveysWSCompleted;
        
        public event createSurveyWSCompletedEventHandler createSurveyWSCompleted;
        
        public event deleteSurveyWSCompletedEventHandler deleteSurveyWSCompleted;
        
        public event modifySurveyWSCompletedEventHandler modifySurveyWSCompleted;
        
        public event unlockSurveyWSCompletedEventHandler unlockSurveyWSCompleted;
        
        public event lockSurveyWSCompletedEventHandler lockSurveyWSCompleted;
        
        public event checkLockedWSCompletedEventHandler checkLockedWSCompleted;
        
        public event modifyPasswordWSCompletedEventHandler modifyPasswordWSCompleted;
        
        public event getURLWSCompletedEventHandler getURLWSCompleted;
        
        public event publicWebWSCompletedEventHandler publicWebWSCompleted;
        
        public event getAllSurveysWSCompletedEventHandler getAllSurveysWSCompleted;
        
        public event sendXMLSurveyCompletedEventHandler sendXMLSurveyCompleted;
        
        public event listBlocksWSCompletedEventHandler listBlocksWSCompleted;
        
        public event createBlockWSCompletedEventHandler createBlockWSCompleted;
        
        public event getBlockWSCompletedEventHandler getBlockWSCompleted;
        
        public event deleteBlockSurveyWSCompletedEventHandler deleteBlockSurveyWSCompleted;
        
        public event modifyBlockWSCompletedEventHandler modifyBlockWSCompleted;
        
        public event createItemWSCompletedEventHandler createItemWSCompleted;
        
        public event countItemsWSCompletedEventHandler countItemsWSCompleted;
        
        public event copyItemQuestionWSCompletedEventHandler copyItemQuestionWSCompleted;
        
        public event copyItemBlockWSCompletedEventHandler copyItemBlockWSCompleted;
        
        public event modifyItemsWSCompletedEventHandler modifyItemsWSCompleted;
        
        public event deleteItemQuestionCompletedEventHandler deleteItemQuestionCompleted;
        
        public event listQuestionsWSCompletedEventHandler listQuestionsWSCompleted;
        
        public event createQuestionWSCompletedEventHandler createQuestionWSCompleted;
        
        public event getDataQuestionWSCompletedEventHandler getDataQuestionWSCompleted;
        
        public event createSubQuestionWSCompletedEventHandler createSubQuestionWSCompleted;
        
        public event getSubquestionsWSCompletedEventHandler getSubquestionsWSCompleted;
        
        public event createResponseTextWSCompletedEventHandler createResponseTextWSCompleted;
        
        public event createResponseNumericalWSCompletedEventHandler createResponseNumericalWSCompleted;
        
        public event createResponseDateWSCompletedEventHandler createResponseDateWSCompleted;
        
        public event createResponseCategoricalWSCompletedEventHandler createResponseCategoricalWSCompleted;
        
        public event createResponseCategoricalListWSCompletedEventHandler createResponseCategoricalListWSCompleted;
        
        public event createResponseOrdinalLikertWSCompletedEventHandler createResponseOrdinalLikertWSCompleted;
        
        public event getResponsesLevelWSCompletedEventHandler getResponsesLevelWSCompleted;
        
        public event createResponseOrdinalIntervalWSCompletedEventHandler createResponseOrdinalIntervalWSCompleted;
        
        public event createResponseOrdinalCategoricalWSCompletedEventHandler createResponseOrdinalCategoricalWSCompleted;
        
        public event createResponseOrdinalCategoricalListWSCompletedEventHandler createResponseOrdinalCategoricalListWSCompleted;
        
        public event existResultsWSCompletedEventHandler existResultsWSCompleted;
        
        public event getRespondentsWSCompletedEventHandler getRespondentsWSCompleted;
        
        public event infoPollsterCompletedEventHandler infoPollsterCompleted;
        
        public event fillQuestionnaireFileWSCompletedEventHandler fillQuestionnaireFileWSCompleted;
        
        public event exportWSCompletedEventHandler exportWSCompleted;
        
        public event backupWSCompletedEventHandler backupWSCompleted;
        
        public event getConfigCompletedEventHandler getConfigCompleted;
        
        public event setConfigCompletedEventHandler setConfigCompleted;
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://surveys.example/encuestas/SoapSecure", RequestNamespace="http://surveys.example/encuestas/", ResponseNamespace="http://surveys.example/encuestas/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("LoginValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        public int SoapSecure() {
            object[] results = this.Invoke("SoapSecure", new object[0]);
            return ((int)(results[0]));
        }
        
        public void SoapSecureAsync() {
            this.SoapSecureAsync(null);
        }
        
        public void SoapSecureAsync(object userState) {
            if ((this.SoapSecureOperationCompleted == null)) {
                this.SoapSecureOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSoapSecureOperationCompleted);
            }
            this.InvokeAsync("SoapSecure", new object[0], this.SoapSecureOperationCompleted, userState);
        }
        
        private void OnSoapSecureOperationCompleted(object arg) {
            if ((this.SoapSecureCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SoapSecureCompleted(this, new SoapSecureCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://surveys.example/encuestas/disconnect", RequestNamespace="http://surveys.example/encuestas/", ResponseNamespace="http://surveys.example/encuestas/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void disconnect(int session) {
            this.Invoke("disconnect", new object[] {
                        session});
        }
        
        public void disconnectAsync(int session) {
            this.disconnectAsync(session, null);
        }
        
        public void disconnectAsync(int session, object userState) {
            if ((this.disconnectOperationCompleted == null)) {
                this.disconnectOperationCompleted = new System.Threading.SendOrPostCallback(this.OndisconnectOperationCompleted);
            }
            this.InvokeAsync("disconnect", new object[] {
                        session}, this.disconnectOperationCompleted, userState);
        }
        
        private void OndisconnectOperationCompleted(object arg) {
            if ((this.disconnectCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.disconnectCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://surveys.example/encuestas/createCategoryWS", RequestNamespace="http://surveys.example/encuestas/", ResponseNamespace="http://surveys.example/encuestas/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int createCategoryWS(int session, string name, string desc) {
            object[] results = this.Invoke("createCategoryWS", new object[] {
                        session,
                        name,
                        desc});
            return ((int)(results[0]));
        }
        
        public void createCategoryWSAsync(int session, string name, string desc) {
            this.createCategoryWSAsync(session, name, desc, null);
        }
        
        public void createCategoryWSAsync(int session, string name, string desc, object userState) {
            if ((this.createCategoryWSOperationCompleted == null)) {
                this.createCategoryWSOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateCategoryWSOperationCompleted);
            }
            this.InvokeAsync("createCategoryWS", new object[] {
                        session,
                        name,
                        desc}, this.createCategoryWSOperationCompleted, userState);
        }
        
        private void OncreateCategoryWSOperationCompleted(object arg) {
            if ((this.createCategoryWSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.createCategoryWSCompleted(this, new createCategoryWSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://surveys.example/encuestas/listCategoriesWS", RequestNamespace="http://surveys.example/encuestas/", ResponseNamespace="http://surveys.example/encuestas/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Category[] listCategoriesWS(int session, int idsurvey) {
            object[] results = this.Invoke("listCategoriesWS", new object[] {
                        session,
                        idsurvey});
            return ((Category[])(results[0]));
        }
        
        public void listCategoriesWSAsync(int session, int idsurvey) {
            this.listCategoriesWSAsync(session, idsurvey, null);
        }
        
        public void listCategoriesWSAsync(int session, int idsurvey, object userState) {
            if ((this.listCategoriesWSOperationCompleted == null)) {
                this.listCategoriesWSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnlistCategoriesWSOperationCompleted);
            }
            this.InvokeAsync("listCategoriesWS", new object[] {
                        session,
                        idsurvey}, this.listCategoriesWSOperationCompleted, userState);
        }
        
        private void OnlistCategoriesWSOperationCompleted(object arg) {
            if ((this.listCategoriesWSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.listCategoriesWSCompleted(this, new listCategoriesWSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://surveys.example/encuestas/existCategoryWS", RequestNamespace="http://surveys.example/encuestas/", ResponseNamespace="http://surveys.example/encuestas/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool existCategoryWS(int session, string name) {
            object[] results = this.Invoke("existCategoryWS", new object[] {
                        session,
                        name});
            return ((bool)(results[0]));
        }
        
        public void existCategoryWSAsync(int session, string name) {
            this.existCategoryWSAsync(session, name, null);
        }
        
        public void existCategoryWSAsync(int session, string name, object userState) {
            if ((this.existCategoryWSOperationCompleted == null)) {
                this.existCategoryWSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnexistCategoryWSOperationCompleted);
            }
            this.InvokeAsync("existCategoryWS", new object[] {
                        session,
                        name}, this.existCategoryWSOperationCompleted, userState);
        }
        
        private void OnexistCategoryWSOperationCompleted(object arg) {
            if ((this.existCategoryWSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.existCategoryWSCompleted(this, new existCategoryWSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://surveys.example/encuestas/getCategoryWS", RequestNamespace="http://surveys.example/encuestas/", ResponseNamespace="http://surveys.example/encuestas/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string getCategoryWS(int session, int idcategory) {
            object[] results = this.Invoke("getCategoryWS", new object[] {
                        session,
                        idcategory});
            return ((string)(results[0]));
        }
        
        public void getCategoryWSAsync(int session, int idcategory) {
            this.getCategoryWSAsync(session, idcategory, null);
        }
        
        public void getCategoryWSAsync(int session, int idcategory, object userState) {
            if ((this.getCategoryWSOperationCompleted == null)) {
                this.getCategoryWSOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetCategoryWSOperationCompleted);
            }
            this.InvokeAsync("getCategoryWS", new object[] {
                        session,
                        idcategory}, this.getCategoryWSOperationCompleted, userState);
        }
        
        private void OngetCategoryWSOperationCompleted(object arg) {
            if ((this.getCategoryWSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getCategoryWSCompleted(this, new getCategoryWSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://surveys.example/encuestas/deleteCategoryWS", RequestNamespace="http://surveys.example/encuestas/", ResponseNamespace="http://surveys.example/encuestas/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool deleteCategoryWS(int session, int idcategory) {
            object[] results = this.Invoke("deleteCategoryWS", new object[] {
                        session,
                        idcategory});
            return ((bool)(results[0]));
        }
        
        public void deleteCategoryWSAsync(int session, int idcategory) {
            this.deleteCategoryWSAsync(session, idcategory, null);
        }
        
        public void deleteCategoryWSAsync(int session, int idcategory, object userState) {
            if ((this.deleteCategoryWSOperationCompleted == null)) {
                this.deleteCategoryWSOperationCompleted = new System.Threading.SendOrPostCallback(this.OndeleteCategoryWSOperationCompleted);
            }
            this.InvokeAsync("deleteCategoryWS", new object[] {
                        session,
                        idcategory}, this.deleteCategoryWSOperationCompleted, userState);
        }
        
        private void OndeleteCategoryWSOperationCompleted(object arg) {
            if ((this.deleteCategoryWSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.deleteCategoryWSCompleted(this, new deleteCategoryWSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://surveys.example/encuestas/editCategoryWS", RequestNamespace="http://surveys.example/encuestas/", ResponseNamespace="http://surveys.example/encuestas/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool editCategoryWS(int session, int idcategory, string name, string description) {
            object[] results = this.Invoke("editCategoryWS", new object[] {
                        session,
                        idcategory,
                        name,
                        description});
            return ((bool)(results[0]));
        }
        
        public void editCategoryWSAsync(int session, int idcategory, string name, string description) {
            this.editCategoryWSAsync(session, idcategory, name, description, null);
        }
        
        public void editCategoryWSAsync(int session, int idcategory, string name, string description, object userState) {
            if ((this.editCategoryWSOperationCompleted == null)) {
                this.editCategoryWSOperationCompleted = new System.Threading.SendOrPostCallback(this.OneditCategoryWSOperationCompleted);
            }
            this.InvokeAsync("editCategoryWS", new object[] {
                        session,
                        idcategory,
                        name,
                        description}, this.editCategoryWSOperationCompleted, userState);
        }
        
        private void OneditCategoryWSOperationCompleted(object arg) {
            if ((this.editCategoryWSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.editCategoryWSCompleted(this, new editCategoryWSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://surveys.example/encuestas/listSurveysWS", RequestNamespace="http://surveys.example/encuestas/", ResponseNamespace="http://surveys.example/encuestas/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Survey[] listSurveysWS(int session, int idcategory, int idsurvey) {
            object[] results = this.Invoke("listSurveysWS", new object[] {
                        session,
                        idcategory,
                        idsurvey});
            return ((Survey[])(results[0]));
        }
        
        public void listSurveysWSAsync(int session, int idcategory, int idsurvey) {
            this.listSurveysWSAsync(session, idcategory, idsurvey, null);
        }
        
        public void listSurveysWSAsync(int session, int idcategory, int idsurvey, object userState) {
            if ((this.listSurveysWSOperationCompleted == null)) {
                this.listSurveysWSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnlistSurveysWSOperationCompleted);
            }
            this.InvokeAsync("listSurveysWS", new object[] {
                        session,
                        idcategory,
                        idsurvey}, this.listSurveysWSOperationCompleted, userState);
        }
        
        private void OnlistSurveysWSOperationCompleted(object arg) {
            if ((this.listSurveysWSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.listSurveysWSCompleted(this, new listSurveysWSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://surveys.example/encuestas/createSurveyWS", RequestNamespace="http://surveys.example/encuestas/", ResponseNamespace="http://surveys.example/encuestas/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Survey createSurveyWS(int session, string title, string desc, string category, System.DateTime date, string endmessage, string authors, string org, string password) {
            object[] results = this.Invoke("createSurveyWS", new object[] {
                        session,
                        title,
                        desc,
                        category,
                        date,
                        endmessage,
                        authors,
                        org,
                        password});
            return ((Survey)(results[0]));
        }
        
        public void createSurveyWSAsync(int session, string title, string desc, string category, System.DateTime date, string endmessage, string authors, string org, string password) {
            this.createSurveyWSAsync(session, title, desc, category, date, endmessage, authors, org, password, null);
        }
        
        public void createSurveyWSAsync(int session, string title, string desc, string category, System.DateTime date, string endmessage, string authors, string org, string password, object userState) {
            if ((this.createSurveyWSOperationCompleted == null)) {
                this.createSurveyWSOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateSurveyWSOperationCompleted);
            }
            this.InvokeAsync("createSurveyWS", new object[] {
                        session,
                        title,
                        desc,
                        category,
                        date,
                        endmessage,
                        authors,
                        org,
                        password}, this.createSurveyWSOperationCompleted, userState);
        }
        
        private void OncreateSurveyWSOperationCompleted(object arg) {
            if ((this.createSurveyWSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.createSurveyWSCompleted(this, new createSurveyWSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://surveys.example/encuestas/deleteSurveyWS", RequestNamespace="http://surveys.example/encuestas/", ResponseNamespace="http://surveys.example/encuestas/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool deleteSurveyWS(int session, int idsurvey) {
            object[] results = this.Invoke("deleteSurveyWS", new object[] {
                        session,
                        idsurvey});
            return ((bool)(results[0]));
        }
        
        public void deleteSurveyWSAsync(int session, int idsurvey) {
            this.deleteSurveyWSAsync(session, idsurvey, null);
        }
        
        public void deleteSurveyWSAsync(int session, int idsurvey, object userState) {
            if ((this.deleteSurveyWSOperationCompleted == null)) {
                this.deleteSurveyWSOperationCompleted = new System.Threading.SendOrPostCallback(this.OndeleteSurveyWSOperationCompleted);
            }
            this.InvokeAsync("deleteSurveyWS", new object[] {
                        session,
                        idsurvey}, this.deleteSurveyWSOperationCompleted, userState);
        }
        
        private void OndeleteSurveyWSOperationCompleted(object arg) {
            if ((this.deleteSurveyWSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.deleteSurveyWSCompleted(this, new deleteSurveyWSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://surveys.example/encuestas/modifySurveyWS", RequestNamespace="http://surveys.example/encuestas/", ResponseNamespace="http://surveys.example/encuestas/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Survey modifySurveyWS(int session, int idsurvey, string title, string desc, string category, System.DateTime date, string endmessage, string authors, string org, string titleant) {
            object[] results = this.Invoke("modifySurveyWS", new object[] {
                        session,
                        idsurvey,
                        title,
                        desc,
                        category,
                        date,
                        endmessage,
                        authors,
                        org,
                        titleant});
            return ((Survey)(results[0]));
        }
        
        public void modifySurveyWSAsync(int session, int idsurvey, string title, string desc, string category, System.DateTime date, string endmessage, string authors, string org, string titleant) {
            this.modifySurveyWSAsync(session, idsurvey, title, desc, category, date, endmessage, authors, org, titleant, null);
        }
        
        public void modifySurveyWSAsync(int session, int idsurvey, string title, string desc, string category, System.DateTime date, string endmessage, string authors, string org, string titleant, object userState) {
            if ((this.modifySurveyWSOperationCompleted == null)) {
                this.modifySurveyWSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnmodifySurveyWSOperationCompleted);
            }
            this.InvokeAsync("modifySurveyWS", new object[] {
                        session,
                        idsurvey,
                        title,
                        desc,
                        category,
                        date,
                        endmessage,
                        authors,
                        org,
                        titleant}, this.modifySurveyWSOperationCompleted, userState);
        }
        
        private void OnmodifySurveyWSOperationCompleted(object arg) {
            if ((this.modifySurveyWSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.modifySurveyWSCompleted(this, new modifySurveyWSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://surveys.example/encuestas/unlockSurveyWS", RequestNamespace="http://surveys.example/encuestas/", ResponseNamespace="http://surveys.example/encuestas/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int unlockSurveyWS(int session, int idsurvey, bool modify) {
            object[] results = this.Invoke("unlockSurveyWS", new object[] {
                        session,
                        idsurvey,
                        modify});
            return ((int)(results[0]));
        }
        
        public void unlockSurveyWSAsync(int session, int idsurvey, bool modify) {
            this.unlockSurveyWSAsync(session, idsurvey, modify, null);
        }
        
        public void unlockSurveyWSAsync(int session, int idsurvey, bool modify, object userState) {
            if ((this.unlockSurveyWSOperationCompleted == null)) {
                this.unlockSurveyWSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnunlockSurveyWSOperationCompleted);
            }
            this.InvokeAsync("unlockSurveyWS", new object[] {
                        session,
                        idsurvey,
                        modify}, this.unlockSurveyWSOperationCompleted, userState);
        }
        
        private void OnunlockSurveyWSOperationCompleted(object arg) {
            if ((this.unlockSurveyWSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.unlockSurveyWSCompleted(this, new unlockSurveyWSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://surveys.example/encuestas/lockSurveyWS", RequestNamespace="http://surveys.example/encuestas/", ResponseNamespace="http://surveys.example/encuestas/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int lockSurveyWS(int session, int idsurvey) {
            object[] results = this.Invoke("lockSurveyWS", new object[] {
                        session,
                        idsurvey});
            return ((int)(results[0]));
        }
        
        public void lockSurveyWSAsync(int session, int idsurvey) {
            this.lockSurveyWSAsync(session, idsurvey, null);
        }
        
        public void lockSurveyWSAsync(int session, int idsurvey, object userState) {
            if ((this.lockSurveyWSOperationCompleted == null)) {
                this.lockSurveyWSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnlockSurveyWSOperationCompleted);
            }
            this.InvokeAsync("lockSurveyWS", new object[] {
                        session,
                        idsurvey}, this.lockSurveyWSOperationCompleted, userState);
        }
        
        private void OnlockSurveyWSOperationCompleted(object arg) {
            if ((this.lockSurveyWSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.lockSurveyWSCompleted(this, new lockSurveyWSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://surveys.example/encuestas/checkLockedWS", RequestNamespace="http://surveys.example/encuestas/", ResponseNamespace="http://surveys.example/encuestas/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool checkLockedWS(int session, int idsurvey) {
            object[] results = this.Invoke("checkLockedWS", new object[] {
                        session,
                        idsurvey});
            return ((bool)(results[0]));
        }
        
        public void checkLockedWSAsync(int session, int idsurvey) {
            this.checkLockedWSAsync(session, idsurvey, null);
        }
        
        public void checkLockedWSAsync(int session, int idsurvey, object userState) {
            if ((this.checkLockedWSOperationCompleted == null)) {
                this.checkLockedWSOperationCompleted = new System.Threading.SendOrPostCallback(this.OncheckLockedWSOperationCompleted);
            }
            this.InvokeAsync("checkLockedWS", new object[] {
                        session,
                        idsurvey}, this.checkLockedWSOperationCompleted, userState);
        }
        
        private void OncheckLockedWSOperationCompleted(object arg) {
            if ((this.checkLockedWSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.checkLockedWSCompleted(this, new checkLockedWSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://surveys.example/encuestas/modifyPasswordWS", RequestNamespace="http://surveys.example/encuestas/", ResponseNamespace="http://surveys.example/encuestas/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void modifyPasswordWS(int session, int idsurvey, string password) {
            this.Invoke("modifyPasswordWS", new object[] {
                        session,
                        idsurvey,
                        password});
        }
        
        public void modifyPasswordWSAsync(int session, int idsurvey, string password) {
            this.modifyPasswordWSAsync(session, idsurvey, password, null);
        }
        
        public void modifyPasswordWSAsync(int session, int idsurvey, string password, object userState) {
            if ((this.modifyPasswordWSOperationCompleted == null)) {
                this.modifyPasswordWSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnmodifyPasswordWSOperationCompleted);
            }
            this.InvokeAsync("modifyPasswordWS", new object[] {
                        session,
                        idsurvey,
                        password}, this.modifyPasswordWSOperationCompleted, userState);
        }
        
        private void OnmodifyPasswordWSOperationCompleted(object arg) {
            if ((this.modifyPasswordWSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.modifyPasswordWSCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://surveys.example/encuestas/getURLWS", RequestNamespace="http://surveys.example/encuestas/", ResponseNamespace="http://surveys.example/encuestas/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string getURLWS(int session, int idsurvey, bool simple) {
            object[] results = this.Invoke("getURLWS", new object[] {
                        session,
                        idsurvey,
                        simple});
            return ((string)(results[0]));
        }
        
        public void getURLWSAsync(int session, int idsurvey, bool simple) {
            this.getURLWSAsync(session, idsurvey, simple, null);
        }
        
        public void getURLWSAsync(int session, int idsurvey, bool simple, object userState) {
            if ((this.getURLWSOperationCompleted == null)) {
                this.getURLWSOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetURLWSOperationCompleted);
            }
            this.InvokeAsync("getURLWS", new object[] {
                        session,
                        idsurvey,
                        simple}, this.getURLWSOperationCompleted, userState);
        }
        
        private void OngetURLWSOperationCompleted(object arg) {
            if ((this.getURLWSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getURLWSCompleted(this, new getURLWSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://surveys.example/encuestas/publicWebWS", RequestNamespace="http://surveys.example/encuestas/", ResponseNamespace="http://surveys.example/encuestas/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void publicWebWS(int session, int idsurvey, char ispublic) {
            this.Invoke("publicWebWS", new object[] {
                        session,
                        idsurvey,
                        ispublic});
        }
        
        public void publicWebWSAsync(int session, int idsurvey, char ispublic) {
            this.publicWebWSAsync(session, idsurvey, ispublic, null);
        }
        
        public void publicWebWSAsync(int session, int idsurvey, char ispublic, object userState) {
            if ((this.publicWebWSOperationCompleted == null)) {
                this.publicWebWSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnpublicWebWSOperationCompleted);
            }
            this.InvokeAsync("publicWebWS", new object[] {
                        session,
                        idsurvey,
                        ispublic}, this.publicWebWSOperationCompleted, userState);
        }
        
        private void OnpublicWebWSOperationCompleted(object arg) {
            if ((this.publicWebWSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.publicWebWSCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://surveys.example/encuestas/getAllSurveysWS", RequestNamespace="http://surveys.example/encuestas/", ResponseNamespace="http://surveys.example/encuestas/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] getAllSurveysWS(int session) {
            object[] results = this.Invoke("getAllSurveysWS", new object[] {
                        session});
            return ((byte[])(results[0]));
        }
        
        public void getAllSurveysWSAsync(int session) {
            this.getAllSurveysWSAsync(session, null);
        }
        
        public void getAllSurveysWSAsync(int session, object userState) {
            if ((this.getAllSurveysWSOperationCompleted == null)) {
                this.getAllSurveysWSOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllSurveysWSOperationCompleted);
            }
            this.InvokeAsync("getAllSurveysWS", new object[] {
                        session}, this.getAllSurveysWSOperationCompleted, userState);
        }
        
        private void OngetAllSurveysWSOperationCompleted(object arg) {
            if ((this.getAllSurveysWSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllSurveysWSCompleted(this, new getAllSurveysWSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://surveys.example/encuestas/sendXMLSurvey", RequestNamespace="http://surveys.example/encuestas/", ResponseNamespace="http://surveys.example/encuestas/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] sendXMLSurvey(int session, int idsurvey) {
            object[] results = this.Invoke("sendXMLSurvey", new object[] {
                        session,
                        idsurvey});
            return ((byte[])(results[0]));
        }
        
        public void sendXMLSurveyAsync(int session, int idsurvey) {
            this.sendXMLSurveyAsync(session, idsurvey, null);
        }
        
        public void sendXMLSurveyAsync(int session, int idsurvey, object userState) {
            if ((this.sendXMLSurveyOperationCompleted == null)) {
                this.sendXMLSurveyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsendXMLSurveyOperationCompleted);
            }
            this.InvokeAsync("sendXMLSurvey", new object[] {
                        session,
                        idsurvey}, this.sendXMLSurveyOperationCompleted, userState);
        }
        
        private void OnsendXMLSurveyOperationCompleted(object arg) {
            if ((this.sendXMLSurveyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.sendXMLSurveyCompleted(this, new sendXMLSurveyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://surveys.example/encuestas/listBlocksWS", RequestNamespace="http://surveys.example/encuestas/", ResponseNamespace="http://surveys.example/encuestas/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Block[] listBlocksWS(int session, int idSurvey) {
            object[] results = this.Invoke("listBlocksWS", new object[] {
                        session,
                        idSurvey});
            return ((Block[])(results[0]));
        }
        
        public void listBlocksWSAsync(int session, int idSurvey) {
            this.listBlocksWSAsync(session, idSurvey, null);
        }
        
        public void listBlocksWSAsync(int session, int idSurvey, object userState) {
            if ((this.listBlocksWSOperationCompleted == null)) {
                this.listBlocksWSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnlistBlocksWSOperationCompleted);
            }
            this.InvokeAsync("listBlocksWS", new object[] {
                        session,
                        idSurvey}, this.listBlocksWSOperationCompleted, userState);
        }
        
        private void OnlistBlocksWSOperationCompleted(object arg) {
            if ((this.listBlocksWSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.listBlocksWSCompleted(this, new listBlocksWSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://surveys.example/encuestas/createBlockWS", RequestNamespace="http://surveys.example/encuestas/", ResponseNamespace="http://surveys.example/encuestas/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Block createBlockWS(int session, string title, string desc, int idsurvey, int pos) {
            object[] results = this.Invoke("createBlockWS", new object[] {
                        session,
                        title,
                        desc,
                        idsurvey,
                        pos});
            return ((Block)(results[0]));
        }
        
        public void createBlockWSAsync(int session, string title, string desc, int idsurvey, int pos) {
            this.createBlockWSAsync(session, title, desc, idsurvey, pos, null);
        }
        
        public void createBlockWSAsync(int session, string title, string desc, int idsurvey, int pos, object userState) {
            if ((this.createBlockWSOperationCompleted == null)) {
                this.createBlockWSOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateBlockWSOperationCompleted);
            }
            this.InvokeAsync("createBlockWS", new object[] {
                        session,
                        title,
                        desc,
                        idsurvey,
                        pos}, this.createBlockWSOperationCompleted, userState);
        }
        
        private void OncreateBlockWSOperationCompleted(object arg) {
            if ((this.createBlockWSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.createBlockWSCompleted(this, new createBlockWSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://surveys.example/encuestas/getBlockWS", RequestNamespace="http://surveys.example/encuestas/", ResponseNamespace="http://surveys.example/encuestas/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Block getBlockWS(int session, string title, int idsurvey, int pos, int idcopysurvey) {
            object[] results = this.Invoke("getBlockWS", new object[] {
                        session,
                        title,
                        idsurvey,
                        pos,
                        idcopysurvey});
            return ((Block)(results[0]));
        }
        
        public void getBlockWSAsync(int session, string title, int idsurvey, int pos, int idcopysurvey) {
            this.getBlockWSAsync(session, title, idsurvey, pos, idcopysurvey, null);
        }
        
        public void getBlockWSAsync(int session, string title, int idsurvey, int pos, int idcopysurvey, object userState) {
            if ((this.getBlockWSOperationCompleted == null)) {
                this.getBlockWSOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetBlockWSOperationCompleted);
            }
            this.InvokeAsync("getBlockWS", new object[] {
                        session,
                        title,
                        idsurvey,
                        pos,
                        idcopysurvey}, this.getBlockWSOperationCompleted, userState);
        }
        
        private void OngetBlockWSOperationCompleted(object arg) {
            if ((this.getBlockWSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getBlockWSCompleted(this, new getBlockWSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://surveys.example/encuestas/deleteBlockSurveyWS", RequestNamespace="http://surveys.example/encuestas/", ResponseNamespace="http://surveys.example/encuestas/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void deleteBlockSurveyWS(int session, int idBlock, int idSurvey) {
            this.Invoke("deleteBlockSurveyWS", new object[] {
                        session,
                        idBlock,
                        idSurvey});
        }
        
        public void deleteBlockSurveyWSAsync(int session, int idBlock, int idSurvey) {
            this.deleteBlockSurveyWSAsync(session, idBlock, idSurvey, null);
        }
        
        public void deleteBlockSurveyWSAsync(int session, int idBlock, int idSurvey, object userState) {
            if ((this.deleteBlockSurveyWSOperationCompleted == null)) {
                this.deleteBlockSurveyWSOperationCompleted = new System.Threading.SendOrPostCallback(this.OndeleteBlockSurveyWSOperationCompleted);
            }
            this.InvokeAsync("deleteBlockSurveyWS", new object[] {
                        session,
                        idBlock,
                        idSurvey}, this.deleteBlockSurveyWSOperationCompleted, userState);
        }
        
        private void OndeleteBlockSurveyWSOperationCompleted(object arg) {
            if ((this.deleteBlockSurveyWSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.deleteBlockSurveyWSCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://surveys.example/encuestas/modifyBlockWS", RequestNamespace="http://surveys.example/encuestas/", ResponseNamespace="http://surveys.example/encuestas/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Block modifyBlockWS(int session, string title, string desc, int idblock, int idsurvey) {
            object[] results = this.Invoke("modifyBlockWS", new object[] {
                        session,
                        title,
                        desc,
                        idblock,
                        idsurvey});
            return ((Block)(results[0]));
        }
        
        public void modifyBlockWSAsync(int session, string title, string desc, int idblock, int idsurvey) {
            this.modifyBlockWSAsync(session, title, desc, idblock, idsurvey, null);
        }
        
        public void modifyBlockWSAsync(int session, string title, string desc, int idblock, int idsurvey, object userState) {
            if ((this.modifyBlockWSOperationCompleted == null)) {
                this.modifyBlockWSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnmodifyBlockWSOperationCompleted);
            }
            this.InvokeAsync("modifyBlockWS", new object[] {
                        session,
                        title,
                        desc,
                        idblock,
                        idsurvey}, this.modifyBlockWSOperationCompleted, userState);
        }
        
        private void OnmodifyBlockWSOperationCompleted(object arg) {
            if ((this.modifyBlockWSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.modifyBlockWSCompleted(this, new modifyBlockWSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://surveys.example/encuestas/createItemWS", RequestNamespace="http://surveys.example/encuestas/", ResponseNamespace="http://surveys.example/encuestas/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public short createItemWS(int session, int idsurvey, int idblock, int idquest, int[] idsubquest, short posbl) {
            object[] results = this.Invoke("createItemWS", new object[] {
                        session,
                        idsurvey,
                        idblock,
                        idquest,
                        idsubquest,
                        posbl});
            return ((short)(results[0]));
        }
        
        public void createItemWSAsync(int session, int idsurvey, int idblock, int idquest, int[] idsubquest, short posbl) {
            this.createItemWSAsync(session, idsurvey, idblock, idquest, idsubquest, posbl, null);
        }
        
        public void createItemWSAsync(int session, int idsurvey, int idblock, int idquest, int[] idsubquest, short posbl, object userState) {
            if ((this.createItemWSOperationCompleted == null)) {
                this.createItemWSOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateItemWSOperationCompleted);
            }
            this.InvokeAsync("createItemWS", new object[] {
                        session,
                        idsurvey,
                        idblock,
                        idquest,
                        idsubquest,
                        posbl}, this.createItemWSOperationCompleted, userState);
        }
        
        private void OncreateItemWSOperationCompleted(object arg) {
            if ((this.createItemWSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.createItemWSCompleted(this, new createItemWSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://surveys.example/encuestas/countItemsWS", RequestNamespace="http://surveys.example/encuestas/", ResponseNamespace="http://surveys.example/encuestas/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public short countItemsWS(int session, int idSurvey, int idBlock, bool subquest) {
            object[] results = this.Invoke("countItemsWS", new object[] {
                        session,
                        idSurvey,
                        idBlock,
                        subquest});
            return ((short)(results[0]));
        }
        
        public void countItemsWSAsync(int session, int idSurvey, int idBlock, bool subquest) {
            this.countItemsWSAsync(session, idSurvey, idBlock, subquest, null);
        }
        
        public void countItemsWSAsync(int session, int idSurvey, int idBlock, bool subquest, object userState) {
            if ((this.countItemsWSOperationCompleted == null)) {
                this.countItemsWSOperationCompleted = new System.Threading.SendOrPostCallback(this.OncountItemsWSOperationCompleted);
            }
            this.InvokeAsync("countItemsWS", new object[] {
                        session,
                        idSurvey,
                        idBlock,
                        subquest}, this.countItemsWSOperationCompleted, userState);
        }
        
        private void OncountItemsWSOperationCompleted(object arg) {
            if ((this.countItemsWSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.countItemsWSCompleted(this, new countItemsWSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://surveys.example/encuestas/copyItemQuestionWS", RequestNamespace="http://surveys.example/encuestas/", ResponseNamespace="http://surveys.example/encuestas/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public short copyItemQuestionWS(int session, int inisurvey, int iniblock, int iniques, int nsurvey, int nblock, int posend, short posblock, bool move) {
            object[] results = this.Invoke("copyItemQuestionWS", new object[] {
                        session,
                        inisurvey,
                        iniblock,
                        iniques,
                        nsurvey,
                        nblock,
                        posend,
                        posblock,
                        move});
            return ((short)(results[0]));
        }
        
        public void copyItemQuestionWSAsync(int session, int inisurvey, int iniblock, int iniques, int nsurvey, int nblock, int posend, short posblock, bool move) {
            this.copyItemQuestionWSAsync(session, inisurvey, iniblock, iniques, nsurvey, nblock, posend, posblock, move, null);
        }
        
        public void copyItemQuestionWSAsync(int session, int inisurvey, int iniblock, int iniques, int nsurvey, int nblock, int posend, short posblock, bool move, object userState) {
            if ((this.copyItemQuestionWSOperationCompleted == null)) {
                this.copyItemQuestionWSOperationCompleted = new System.Threading.SendOrPostCallback(this.OncopyItemQuestionWSOperationCompleted);
            }
            this.InvokeAsync("copyItemQuestionWS", new object[] {
                        session,
                        inisurvey,
                        iniblock,
                        iniques,
                        nsurvey,
                        nblock,
                        posend,
                        posblock,
                        move}, this.copyItemQuestionWSOperationCompleted, userState);
        }
        
        private void OncopyItemQuestionWSOperationCompleted(object arg) {
            if ((this.copyItemQuestionWSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.copyItemQuestionWSCompleted(this, new copyItemQuestionWSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://surveys.example/encuestas/copyItemBlockWS", RequestNamespace="http://surveys.example/encuestas/", ResponseNamespace="http://surveys.example/encuestas/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public short copyItemBlockWS(int session, int inisurvey, int iniblock, int nsurvey, int posend, bool move) {
            object[] results = this.Invoke("copyItemBlockWS", new object[] {
                        session,
                        inisurvey,
                        iniblock,
                        nsurvey,
                        posend,
                        move});
            return ((short)(results[0]));
        }
        
        public void copyItemBlockWSAsync(int session, int inisurvey, int iniblock, int nsurvey, int posend, bool move) {
            this.copyItemBlockWSAsync(session, inisurvey, iniblock, nsurvey, posend, move, null);
        }
        
        public void copyItemBlockWSAsync(int session, int inisurvey, int iniblock, int nsurvey, int posend, bool move, object userState) {
            if ((this.copyItemBlockWSOperationCompleted == null)) {
                this.copyItemBlockWSOperationCompleted = new System.Threading.SendOrPostCallback(this.OncopyItemBlockWSOperationCompleted);
            }
            this.InvokeAsync("copyItemBlockWS", new object[] {
                        session,
                        inisurvey,
                        iniblock,
                        nsurvey,
                        posend,
                        move}, this.copyItemBlockWSOperationCompleted, userState);
        }
        
        private void OncopyItemBlockWSOperationCompleted(object arg) {
            if ((this.copyItemBlockWSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.copyItemBlockWSCompleted(this, new copyItemBlockWSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://surveys.example/encuestas/modifyItemsWS", RequestNamespace="http://surveys.example/encuestas/", ResponseNamespace="http://surveys.example/encuestas/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool modifyItemsWS(int session, int idmodques, int idsurvey, int idblock, int idquest, int[] idsubquest) {
            object[] results = this.Invoke("modifyItemsWS", new object[] {
                        session,
                        idmodques,
                        idsurvey,
                        idblock,
                        idquest,
                        idsubquest});
            return ((bool)(results[0]));
        }
        
        public void modifyItemsWSAsync(int session, int idmodques, int idsurvey, int idblock, int idquest, int[] idsubquest) {
            this.modifyItemsWSAsync(session, idmodques, idsurvey, idblock, idquest, idsubquest, null);
        }
        
        public void modifyItemsWSAsync(int session, int idmodques, int idsurvey, int idblock, int idquest, int[] idsubquest, object userState) {
            if ((this.modifyItemsWSOperationCompleted == null)) {
                this.modifyItemsWSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnmodifyItemsWSOperationCompleted);
            }
            this.InvokeAsync("modifyItemsWS", new object[] {
                        session,
                        idmodques,
                        idsurvey,
                        idblock,
                        idquest,
                        idsubquest}, this.modifyItemsWSOperationCompleted, userState);
        }
        
        private void OnmodifyItemsWSOperationCompleted(object arg) {
            if ((this.modifyItemsWSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.modifyItemsWSCompleted(this, new modifyItemsWSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://surveys.example/encuestas/deleteItemQuestion", RequestNamespace="http://surveys.example/encuestas/", ResponseNamespace="http://surveys.example/encuestas/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool deleteItemQuestion(int session, int idsurvey, int idblock, int idquestion) {
            object[] results = this.Invoke("deleteItemQuestion", new object[] {
                        session,
                        idsurvey,
                        idblock,
                        idquestion});
            return ((bool)(results[0]));
        }
        
        public void deleteItemQuestionAsync(int session, int idsurvey, int idblock, int idquestion) {
            this.deleteItemQuestionAsync(session, idsurvey, idblock, idquestion, null);
        }
        
        public void deleteItemQuestionAsync(int session, int idsurvey, int idblock, int idquestion, object userState) {
            if ((this.deleteItemQuestionOperationCompleted == null)) {
                this.deleteItemQuestionOperationCompleted = new System.Threading.SendOrPostCallback(this.OndeleteItemQuestionOperationCompleted);
            }
            this.InvokeAsync("deleteItemQuestion", new object[] {
                        session,
                        idsurvey,
                        idblock,
                        idquestion}, this.deleteItemQuestionOperationCompleted, userState);
        }
        
        private void OndeleteItemQuestionOperationCompleted(object arg) {
            if ((this.deleteItemQuestionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.deleteItemQuestionCompleted(this, new deleteItemQuestionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://surveys.example/encuestas/listQuestionsWS", RequestNamespace="http://surveys.example/encuestas/", ResponseNamespace="http://surveys.example/encuestas/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Question[] listQuestionsWS(int session, int idsurvey, int idblock) {
            object[] results = this.Invoke("listQuestionsWS", new object[] {
                        session,
                        idsurvey,
                        idblock});
            return ((Question[])(results[0]));
        }
        
        public void listQuestionsWSAsync(int session, int idsurvey, int idblock) {
            this.listQuestionsWSAsync(session, idsurvey, idblock, null);
        }
        
        public void listQuestionsWSAsync(int session, int idsurvey, int idblock, object userState) {
            if ((this.listQuestionsWSOperationCompleted == null)) {
                this.listQuestionsWSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnlistQuestionsWSOperationCompleted);
            }
            this.InvokeAsync("listQuestionsWS", new object[] {
                        session,
                        idsurvey,
                        idblock}, this.listQuestionsWSOperationCompleted, userState);
        }
        
        private void OnlistQuestionsWSOperationCompleted(object arg) {
            if ((this.listQuestionsWSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.listQuestionsWSCompleted(this, new listQuestionsWSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://surveys.example/encuestas/createQuestionWS", RequestNamespace="http://surveys.example/encuestas/", ResponseNamespace="http://surveys.example/encuestas/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Question createQuestionWS(int session, string quest, string type, string subtype, char multi, char others, string ques_simple) {
            object[] results = this.Invoke("createQuestionWS", new object[] {
                        session,
                        quest,
                        type,
                        subtype,
                        multi,
                        others,
                        ques_simple});
            return ((Question)(results[0]));
        }
        
        public void createQuestionWSAsync(int session, string quest, string type, string subtype, char multi, char others, string ques_simple) {
            this.createQuestionWSAsync(session, quest, type, subtype, multi, others, ques_simple, null);
        }
        
        public void createQuestionWSAsync(int session, string quest, string type, string subtype, char multi, char others, string ques_simple, object userState) {
            if ((this.createQuestionWSOperationCompleted == null)) {
                this.createQuestionWSOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateQuestionWSOperationCompleted);
            }
            this.InvokeAsync("createQuestionWS", new object[] {
                        session,
                        quest,
                        type,
                        subtype,
                        multi,
                        others,
                        ques_simple}, this.createQuestionWSOperationCompleted, userState);
        }
        
        private void OncreateQuestionWSOperationCompleted(object arg) {
            if ((this.createQuestionWSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.createQuestionWSCompleted(this, new createQuestionWSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://surveys.example/encuestas/getDataQuestionWS", RequestNamespace="http://surveys.example/encuestas/", ResponseNamespace="http://surveys.example/encuestas/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] getDataQuestionWS(int session, int idsurvey, int idblock, int idquestion) {
            object[] results = this.Invoke("getDataQuestionWS", new object[] {
                        session,
                        idsurvey,
                        idblock,
                        idquestion});
            return ((string[])(results[0]));
        }
        
        public void getDataQuestionWSAsync(int session, int idsurvey, int idblock, int idquestion) {
            this.getDataQuestionWSAsync(session, idsurvey, idblock, idquestion, null);
        }
        
        public void getDataQuestionWSAsync(int session, int idsurvey, int idblock, int idquestion, object userState) {
            if ((this.getDataQuestionWSOperationCompleted == null)) {
                this.getDataQuestionWSOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetDataQuestionWSOperationCompleted);
            }
            this.InvokeAsync("getDataQuestionWS", new object[] {
                        session,
                        idsurvey,
                        idblock,
                        idquestion}, this.getDataQuestionWSOperationCompleted, userState);
        }
        
        private void OngetDataQuestionWSOperationCompleted(object arg) {
            if ((this.getDataQuestionWSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getDataQuestionWSCompleted(this, new getDataQuestionWSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://surveys.example/encuestas/createSubQuestionWS", RequestNamespace="http://surveys.example/encuestas/", ResponseNamespace="http://surveys.example/encuestas/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int[] createSubQuestionWS(int session, string[] subquest, int idquest) {
            object[] results = this.Invoke("createSubQuestionWS", new object[] {
                        session,
                        subquest,
                        idquest});
            return ((int[])(results[0]));
        }
        
        public void createSubQuestionWSAsync(int session, string[] subquest, int idquest) {
            this.createSubQuestionWSAsync(session, subquest, idquest, null);
        }
        
        public void createSubQuestionWSAsync(int session, string[] subquest, int idquest, object userState) {
            if ((this.createSubQuestionWSOperationCompleted == null)) {
                this.createSubQuestionWSOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateSubQuestionWSOperationCompleted);
            }
            this.InvokeAsync("createSubQuestionWS", new object[] {
                        session,
                        subquest,
                        idquest}, this.createSubQuestionWSOperationCompleted, userState);
        }
        
        private void OncreateSubQuestionWSOperationCompleted(object arg) {
            if ((this.createSubQuestionWSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.createSubQuestionWSCompleted(this, new createSubQuestionWSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://surveys.example/encuestas/getSubquestionsWS", RequestNamespace="http://surveys.example/encuestas/", ResponseNamespace="http://surveys.example/encuestas/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Subquestion[] getSubquestionsWS(int session, int idsurvey, int idblock, int idquestion) {
            object[] results = this.Invoke("getSubquestionsWS", new object[] {
                        session,
                        idsurvey,
                        idblock,
                        idquestion});
            return ((Subquestion[])(results[0]));
        }
        
        public void getSubquestionsWSAsync(int session, int idsurvey, int idblock, int idquestion) {
            this.getSubquestionsWSAsync(session, idsurvey, idblock, idquestion, null);
        }
        
        public void getSubquestionsWSAsync(int session, int idsurvey, int idblock, int idquestion, object userState) {
            if ((this.getSubquestionsWSOperationCompleted == null)) {
                this.getSubquestionsWSOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetSubquestionsWSOperationCompleted);
            }
            this.InvokeAsync("getSubquestionsWS", new object[] {
                        session,
                        idsurvey,
                        idblock,
                        idquestion}, this.getSubquestionsWSOperationCompleted, userState);
        }
        
        private void OngetSubquestionsWSOperationCompleted(object arg) {
            if ((this.getSubquestionsWSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getSubquestionsWSCompleted(this, new getSubquestionsWSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://surveys.example/encuestas/createResponseTextWS", RequestNamespace="http://surveys.example/encuestas/", ResponseNamespace="http://surveys.example/encuestas/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int createResponseTextWS(int session, short maxchars, int idquestion) {
            object[] results = this.Invoke("createResponseTextWS", new object[] {
                        session,
                        maxchars,
                        idquestion});
            return ((int)(results[0]));
        }
        
        public void createResponseTextWSAsync(int session, short maxchars, int idquestion) {
            this.createResponseTextWSAsync(session, maxchars, idquestion, null);
        }
        
        public void createResponseTextWSAsync(int session, short maxchars, int idquestion, object userState) {
            if ((this.createResponseTextWSOperationCompleted == null)) {
                this.createResponseTextWSOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateResponseTextWSOperationCompleted);
            }
            this.InvokeAsync("createResponseTextWS", new object[] {
                        session,
                        maxchars,
                        idquestion}, this.createResponseTextWSOperationCompleted, userState);
        }
        
        private void OncreateResponseTextWSOperationCompleted(object arg) {
            if ((this.createResponseTextWSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.createResponseTextWSCompleted(this, new createResponseTextWSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://surveys.example/encuestas/createResponseNumericalWS", RequestNamespace="http://surveys.example/encuestas/", ResponseNamespace="http://surveys.example/encuestas/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int createResponseNumericalWS(int session, short pinteger, short pdecimal, bool negative, int jump, decimal lower, decimal upper, int idquestion) {
            object[] results = this.Invoke("createResponseNumericalWS", new object[] {
                        session,
                        pinteger,
                        pdecimal,
                        negative,
                        jump,
                        lower,
                        upper,
                        idquestion});
            return ((int)(results[0]));
        }
        
        public void createResponseNumericalWSAsync(int session, short pinteger, short pdecimal, bool negative, int jump, decimal lower, decimal upper, int idquestion) {
            this.createResponseNumericalWSAsync(session, pinteger, pdecimal, negative, jump, lower, upper, idquestion, null);
        }
        
        public void createResponseNumericalWSAsync(int session, short pinteger, short pdecimal, bool negative, int jump, decimal lower, decimal upper, int idquestion, object userState) {
            if ((this.createResponseNumericalWSOperationCompleted == null)) {
                this.createResponseNumericalWSOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateResponseNumericalWSOperationCompleted);
            }
            this.InvokeAsync("createResponseNumericalWS", new object[] {
                        session,
                        pinteger,
                        pdecimal,
                        negative,
                        jump,
                        lower,
                        upper,
                        idquestion}, this.createResponseNumericalWSOperationCompleted, userState);
        }
        
        private void OncreateResponseNumericalWSOperationCompleted(object arg) {
            if ((this.createResponseNumericalWSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.createResponseNumericalWSCompleted(this, new createResponseNumericalWSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://surveys.example/encuestas/createResponseDateWS", RequestNamespace="http://surveys.example/encuestas/", ResponseNamespace="http://surveys.example/encuestas/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int createResponseDateWS(int session, short format, string separator, int idquestion) {
            object[] results = this.Invoke("createResponseDateWS", new object[] {
                        session,
                        format,
                        separator,
                        idquestion});
            return ((int)(results[0]));
        }
        
        public void createResponseDateWSAsync(int session, short format, string separator, int idquestion) {
            this.createResponseDateWSAsync(session, format, separator, idquestion, null);
        }
        
        public void createResponseDateWSAsync(int session, short format, string separator, int idquestion, object userState) {
            if ((this.createResponseDateWSOperationCompleted == null)) {
                this.createResponseDateWSOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateResponseDateWSOperationCompleted);
            }
            this.InvokeAsync("createResponseDateWS", new object[] {
                        session,
                        format,
                        separator,
                        idquestion}, this.createResponseDateWSOperationCompleted, userState);
        }
        
        private void OncreateResponseDateWSOperationCompleted(object arg) {
            if ((this.createResponseDateWSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.createResponseDateWSCompleted(this, new createResponseDateWSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://surveys.example/encuestas/createResponseCategoricalWS", RequestNamespace="http://surveys.example/encuestas/", ResponseNamespace="http://surveys.example/encuestas/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int createResponseCategoricalWS(int session, string[] responses, int idquestion) {
            object[] results = this.Invoke("createResponseCategoricalWS", new object[] {
                        session,
                        responses,
                        idquestion});
            return ((int)(results[0]));
        }
        
        public void createResponseCategoricalWSAsync(int session, string[] responses, int idquestion) {
            this.createResponseCategoricalWSAsync(session, responses, idquestion, null);
        }
        
        public void createResponseCategoricalWSAsync(int session, string[] responses, int idquestion, object userState) {
            if ((this.createResponseCategoricalWSOperationCompleted == null)) {
                this.createResponseCategoricalWSOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateResponseCategoricalWSOperationCompleted);
            }
            this.InvokeAsync("createResponseCategoricalWS", new object[] {
                        session,
                        responses,
                        idquestion}, this.createResponseCategoricalWSOperationCompleted, userState);
        }
        
        private void OncreateResponseCategoricalWSOperationCompleted(object arg) {
            if ((this.createResponseCategoricalWSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.createResponseCategoricalWSCompleted(this, new createResponseCategoricalWSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://surveys.example/encuestas/createResponseCategoricalListWS", RequestNamespace="http://surveys.example/encuestas/", ResponseNamespace="http://surveys.example/encuestas/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int createResponseCategoricalListWS(int session, string[] responses, string def, int idquestion) {
            object[] results = this.Invoke("createResponseCategoricalListWS", new object[] {
                        session,
                        responses,
                        def,
                        idquestion});
            return ((int)(results[0]));
        }
        
        public void createResponseCategoricalListWSAsync(int session, string[] responses, string def, int idquestion) {
            this.createResponseCategoricalListWSAsync(session, responses, def, idquestion, null);
        }
        
        public void createResponseCategoricalListWSAsync(int session, string[] responses, string def, int idquestion, object userState) {
            if ((this.createResponseCategoricalListWSOperationCompleted == null)) {
                this.createResponseCategoricalListWSOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateResponseCategoricalListWSOperationCompleted);
            }
            this.InvokeAsync("createResponseCategoricalListWS", new object[] {
                        session,
                        responses,
                        def,
                        idquestion}, this.createResponseCategoricalListWSOperationCompleted, userState);
        }
        
        private void OncreateResponseCategoricalListWSOperationCompleted(object arg) {
            if ((this.createResponseCategoricalListWSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.createResponseCategoricalListWSCompleted(this, new createResponseCategoricalListWSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://surveys.example/encuestas/createResponseOrdinalLikertWS", RequestNamespace="http://surveys.example/encuestas/", ResponseNamespace="http://surveys.example/encuestas/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int createResponseOrdinalLikertWS(int session, string[] responses, int[] order, char def, int idquestion) {
            object[] results = this.Invoke("createResponseOrdinalLikertWS", new object[] {
                        session,
                        responses,
                        order,
                        def,
                        idquestion});
            return ((int)(results[0]));
        }
        
        public void createResponseOrdinalLikertWSAsync(int session, string[] responses, int[] order, char def, int idquestion) {
            this.createResponseOrdinalLikertWSAsync(session, responses, order, def, idquestion, null);
        }
        
        public void createResponseOrdinalLikertWSAsync(int session, string[] responses, int[] order, char def, int idquestion, object userState) {
            if ((this.createResponseOrdinalLikertWSOperationCompleted == null)) {
                this.createResponseOrdinalLikertWSOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateResponseOrdinalLikertWSOperationCompleted);
            }
            this.InvokeAsync("createResponseOrdinalLikertWS", new object[] {
                        session,
                        responses,
                        order,
                        def,
                        idquestion}, this.createResponseOrdinalLikertWSOperationCompleted, userState);
        }
        
        private void OncreateResponseOrdinalLikertWSOperationCompleted(object arg) {
            if ((this.createResponseOrdinalLikertWSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.createResponseOrdinalLikertWSCompleted(this, new createResponseOrdinalLikertWSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://surveys.example/encuestas/getResponsesLevelWS", RequestNamespace="http://surveys.example/encuestas/", ResponseNamespace="http://surveys.example/encuestas/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] getResponsesLevelWS(int session, int level) {
            object[] results = this.Invoke("getResponsesLevelWS", new object[] {
                        session,
                        level});
            return ((string[])(results[0]));
        }
        
        public void getResponsesLevelWSAsync(int session, int level) {
            this.getResponsesLevelWSAsync(session, level, null);
        }
        
        public void getResponsesLevelWSAsync(int session, int level, object userState) {
            if ((this.getResponsesLevelWSOperationCompleted == null)) {
                this.getResponsesLevelWSOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetResponsesLevelWSOperationCompleted);
            }
            this.InvokeAsync("getResponsesLevelWS", new object[] {
                        session,
                        level}, this.getResponsesLevelWSOperationCompleted, userState);
        }
        
        private void OngetResponsesLevelWSOperationCompleted(object arg) {
            if ((this.getResponsesLevelWSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getResponsesLevelWSCompleted(this, new getResponsesLevelWSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://surveys.example/encuestas/createResponseOrdinalIntervalWS", RequestNamespace="http://surveys.example/encuestas/", ResponseNamespace="http://surveys.example/encuestas/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int createResponseOrdinalIntervalWS(int session, string[] intervals, int[] order, int idquestion) {
            object[] results = this.Invoke("createResponseOrdinalIntervalWS", new object[] {
                        session,
                        intervals,
                        order,
                        idquestion});
            return ((int)(results[0]));
        }
        
        public void createResponseOrdinalIntervalWSAsync(int session, string[] intervals, int[] order, int idquestion) {
            this.createResponseOrdinalIntervalWSAsync(session, intervals, order, idquestion, null);
        }
        
        public void createResponseOrdinalIntervalWSAsync(int session, string[] intervals, int[] order, int idquestion, object userState) {
            if ((this.createResponseOrdinalIntervalWSOperationCompleted == null)) {
                this.createResponseOrdinalIntervalWSOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateResponseOrdinalIntervalWSOperationCompleted);
            }
            this.InvokeAsync("createResponseOrdinalIntervalWS", new object[] {
                        session,
                        intervals,
                        order,
                        idquestion}, this.createResponseOrdinalIntervalWSOperationCompleted, userState);
        }
        
        private void OncreateResponseOrdinalIntervalWSOperationCompleted(object arg) {
            if ((this.createResponseOrdinalIntervalWSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.createResponseOrdinalIntervalWSCompleted(this, new createResponseOrdinalIntervalWSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://surveys.example/encuestas/createResponseOrdinalCategoricalWS", RequestNamespace="http://surveys.example/encuestas/", ResponseNamespace="http://surveys.example/encuestas/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int createResponseOrdinalCategoricalWS(int session, string[] responses, int[] order, int idquestion) {
            object[] results = this.Invoke("createResponseOrdinalCategoricalWS", new object[] {
                        session,
                        responses,
                        order,
                        idquestion});
            return ((int)(results[0]));
        }
        
        public void createResponseOrdinalCategoricalWSAsync(int session, string[] responses, int[] order, int idquestion) {
            this.createResponseOrdinalCategoricalWSAsync(session, responses, order, idquestion, null);
        }
        
        public void createResponseOrdinalCategoricalWSAsync(int session, string[] responses, int[] order, int idquestion, object userState) {
            if ((this.createResponseOrdinalCategoricalWSOperationCompleted == null)) {
                this.createResponseOrdinalCategoricalWSOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateResponseOrdinalCategoricalWSOperationCompleted);
            }
            this.InvokeAsync("createResponseOrdinalCategoricalWS", new object[] {
                        session,
                        responses,
                        order,
                        idquestion}, this.createResponseOrdinalCategoricalWSOperationCompleted, userState);
        }
        
        private void OncreateResponseOrdinalCategoricalWSOperationCompleted(object arg) {
            if ((this.createResponseOrdinalCategoricalWSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.createResponseOrdinalCategoricalWSCompleted(this, new createResponseOrdinalCategoricalWSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://surveys.example/encuestas/createResponseOrdinalCategoricalListWS", RequestNamespace="http://surveys.example/encuestas/", ResponseNamespace="http://surveys.example/encuestas/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int createResponseOrdinalCategoricalListWS(int session, string[] responses, int order, string def, int idquestion) {
            object[] results = this.Invoke("createResponseOrdinalCategoricalListWS", new object[] {
                        session,
                        responses,
                        order,
                        def,
                        idquestion});
            return ((int)(results[0]));
        }
        
        public void createResponseOrdinalCategoricalListWSAsync(int session, string[] responses, int order, string def, int idquestion) {
            this.createResponseOrdinalCategoricalListWSAsync(session, responses, order, def, idquestion, null);
        }
        
        public void createResponseOrdinalCategoricalListWSAsync(int session, string[] responses, int order, string def, int idquestion, object userState) {
            if ((this.createResponseOrdinalCategoricalListWSOperationCompleted == null)) {
                this.createResponseOrdinalCategoricalListWSOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateResponseOrdinalCategoricalListWSOperationCompleted);
            }
            this.InvokeAsync("createResponseOrdinalCategoricalListWS", new object[] {
                        session,
                        responses,
                        order,
                        def,
                        idquestion}, this.createResponseOrdinalCategoricalListWSOperationCompleted, userState);
        }
        
        private void OncreateResponseOrdinalCategoricalListWSOperationCompleted(object arg) {
            if ((this.createResponseOrdinalCategoricalListWSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.createResponseOrdinalCategoricalListWSCompleted(this, new createResponseOrdinalCategoricalListWSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://surveys.example/encuestas/existResultsWS", RequestNamespace="http://surveys.example/encuestas/", ResponseNamespace="http://surveys.example/encuestas/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool existResultsWS(int session, int idsurvey) {
            object[] results = this.Invoke("existResultsWS", new object[] {
                        session,
                        idsurvey});
            return ((bool)(results[0]));
        }
        
        public void existResultsWSAsync(int session, int idsurvey) {
            this.existResultsWSAsync(session, idsurvey, null);
        }
        
        public void existResultsWSAsync(int session, int idsurvey, object userState) {
            if ((this.existResultsWSOperationCompleted == null)) {
                this.existResultsWSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnexistResultsWSOperationCompleted);
            }
            this.InvokeAsync("existResultsWS", new object[] {
                        session,
                        idsurvey}, this.existResultsWSOperationCompleted, userState);
        }
        
        private void OnexistResultsWSOperationCompleted(object arg) {
            if ((this.existResultsWSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.existResultsWSCompleted(this, new existResultsWSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://surveys.example/encuestas/getRespondentsWS", RequestNamespace="http://surveys.example/encuestas/", ResponseNamespace="http://surveys.example/encuestas/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int getRespondentsWS(int session, int idsurvey) {
            object[] results = this.Invoke("getRespondentsWS", new object[] {
                        session,
                        idsurvey});
            return ((int)(results[0]));
        }
        
        public void getRespondentsWSAsync(int session, int idsurvey) {
            this.getRespondentsWSAsync(session, idsurvey, null);
        }
        
        public void getRespondentsWSAsync(int session, int idsurvey, object userState) {
            if ((this.getRespondentsWSOperationCompleted == null)) {
                this.getRespondentsWSOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetRespondentsWSOperationCompleted);
            }
            this.InvokeAsync("getRespondentsWS", new object[] {
                        session,
                        idsurvey}, this.getRespondentsWSOperationCompleted, userState);
        }
        
        private void OngetRespondentsWSOperationCompleted(object arg) {
            if ((this.getRespondentsWSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getRespondentsWSCompleted(this, new getRespondentsWSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://surveys.example/encuestas/infoPollster", RequestNamespace="http://surveys.example/encuestas/", ResponseNamespace="http://surveys.example/encuestas/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] infoPollster(int session, int idsurvey) {
            object[] results = this.Invoke("infoPollster", new object[] {
                        session,
                        idsurvey});
            return ((string[])(results[0]));
        }
        
        public void infoPollsterAsync(int session, int idsurvey) {
            this.infoPollsterAsync(session, idsurvey, null);
        }
        
        public void infoPollsterAsync(int session, int idsurvey, object userState) {
            if ((this.infoPollsterOperationCompleted == null)) {
                this.infoPollsterOperationCompleted = new System.Threading.SendOrPostCallback(this.OninfoPollsterOperationCompleted);
            }
            this.InvokeAsync("infoPollster", new object[] {
                        session,
                        idsurvey}, this.infoPollsterOperationCompleted, userState);
        }
        
        private void OninfoPollsterOperationCompleted(object arg) {
            if ((this.infoPollsterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.infoPollsterCompleted(this, new infoPollsterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://surveys.example/encuestas/fillQuestionnaireFileWS", RequestNamespace="http://surveys.example/encuestas/", ResponseNamespace="http://surveys.example/encuestas/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void fillQuestionnaireFileWS(int session, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] data) {
            this.Invoke("fillQuestionnaireFileWS", new object[] {
                        session,
                        data});
        }
        
        public void fillQuestionnaireFileWSAsync(int session, byte[] data) {
            this.fillQuestionnaireFileWSAsync(session, data, null);
        }
        
        public void fillQuestionnaireFileWSAsync(int session, byte[] data, object userState) {
            if ((this.fillQuestionnaireFileWSOperationCompleted == null)) {
                this.fillQuestionnaireFileWSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfillQuestionnaireFileWSOperationCompleted);
            }
            this.InvokeAsync("fillQuestionnaireFileWS", new object[] {
                        session,
                        data}, this.fillQuestionnaireFileWSOperationCompleted, userState);
        }

        private void OnfillQuestionnaireFileWSOperationCompleted(object arg)
        {
            if ((this.fillQuestionnaireFileWSCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fillQuestionnaireFileWSCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://surveys.example/encuestas/exportWS", RequestNamespace="http://surveys.example/encuestas/", ResponseNamespace="http://surveys.example/encuestas/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] exportWS(int session, int idsurvey, string format, char separator) {
            object[] results = this.Invoke("exportWS", new object[] {
                        session,
                        idsurvey,
                        format,
                        separator});
            return ((byte[])(results[0]));
        }
        
        public void exportWSAsync(int session, int idsurvey, string format, char separator) {
            this.exportWSAsync(session, idsurvey, format, separator, null);
        }
        
        public void exportWSAsync(int session, int idsurvey, string format, char separator, object userState) {
            if ((this.exportWSOperationCompleted == null)) {
                this.exportWSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnexportWSOperationCompleted);
            }
            this.InvokeAsync("exportWS", new object[] {
                        session,
                        idsurvey,
                        format,
                        separator}, this.exportWSOperationCompleted, userState);
        }
        
        private void OnexportWSOperationCompleted(object arg) {
            if ((this.exportWSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.exportWSCompleted(this, new exportWSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://surveys.example/encuestas/backupWS", RequestNamespace="http://surveys.example/encuestas/", ResponseNamespace="http://surveys.example/encuestas/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] backupWS(int session) {
            object[] results = this.Invoke("backupWS", new object[] {
                        session});
            return ((byte[])(results[0]));
        }
        
        public void backupWSAsync(int session) {
            this.backupWSAsync(session, null);
        }
        
        public void backupWSAsync(int session, object userState) {
            if ((this.backupWSOperationCompleted == null)) {
                this.backupWSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnbackupWSOperationCompleted);
            }
            this.InvokeAsync("backupWS", new object[] {
                        session}, this.backupWSOperationCompleted, userState);
        }
        
        private void OnbackupWSOperationCompleted(object arg) {
            if ((this.backupWSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.backupWSCompleted(this, new backupWSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://surveys.example/encuestas/getConfig", RequestNamespace="http://surveys.example/encuestas/", ResponseNamespace="http://surveys.example/encuestas/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] getConfig(int session) {
            object[] results = this.Invoke("getConfig", new object[] {
                        session});
            return ((string[])(results[0]));
        }
        
        public void getConfigAsync(int session) {
            this.getConfigAsync(session, null);
        }
        
        public void getConfigAsync(int session, object userState) {
            if ((this.getConfigOperationCompleted == null)) {
                this.getConfigOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetConfigOperationCompleted);
            }
            this.InvokeAsync("getConfig", new object[] {
                        session}, this.getConfigOperationCompleted, userState);
        }
        
        private void OngetConfigOperationCompleted(object arg) {
            if ((this.getConfigCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getConfigCompleted(this, new getConfigCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://surveys.example/encuestas/setConfig", RequestNamespace="http://surveys.example/encuestas/", ResponseNamespace="http://surveys.example/encuestas/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setConfig(int session, string[] propertys) {
            this.Invoke("setConfig", new object[] {
                        session,
                        propertys});
        }
        
        public void setConfigAsync(int session, string[] propertys) {
            this.setConfigAsync(session, propertys, null);
        }
        
        public void setConfigAsync(int session, string[] propertys, object userState) {
            if ((this.setConfigOperationCompleted == null)) {
                this.setConfigOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetConfigOperationCompleted);
            }
            this.InvokeAsync("setConfig", new object[] {
                        session,
                        propertys}, this.setConfigOperationCompleted, userState);
        }
        
        private void OnsetConfigOperationCompleted(object arg) {
            if ((this.setConfigCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setConfigCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}
