/*
 * Declares the data records and asynchronous completion types of the surveys SOAP service: a Login
 * header, the plain records Category, Survey, Block, Question and Subquestion, and a completion
 * delegate for each operation named here. Each operation that returns a value has its own
 * AsyncCompletedEventArgs subclass. That subclass keeps the results array given to its internal
 * constructor and exposes element 0 through a typed Result property. Reading Result first calls
 * RaiseExceptionIfNecessary, so a failed or cancelled call throws instead of yielding a cast
 * value. Operations that return nothing reuse the base AsyncCompletedEventArgs in their delegate,
 * so their handlers only see Error, Cancelled and UserState.
 */
namespace Surveys_Admin.WS {
    using System;
    using System.Xml.Serialization;

    // Types of the surveys web service, as the proxy EncuestaWS.cs and its callers use them.

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://surveys.example/encuestas/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://surveys.example/encuestas/", IsNullable=false)]
    public partial class Login : System.Web.Services.Protocols.SoapHeader {
        /// <summary>
        /// Serialized as a child element of the Login SOAP header; this class sends whatever string
        /// is stored here, unchanged.
        /// </summary>
        public string user;
        /// <summary>
        /// Travels in the same header as user; nothing in this class hashes, trims or checks it, so
        /// the caller decides exactly what text goes out.
        /// </summary>
        public string pass;
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://surveys.example/encuestas/")]
    public partial class Category {
        /// <summary>
        /// A value-type key: a Category built in code without setting it carries 0, which this
        /// class cannot tell apart from a real id of 0.
        /// </summary>
        public int MyIdCategory;
        /// <summary>
        /// XmlSerializer reads and writes these public fields; an element absent from the incoming
        /// XML leaves the string null rather than empty.
        /// </summary>
        public string MyName;
        public string MyDescription;
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://surveys.example/encuestas/")]
    public partial class Survey {
        /// <summary>
        /// FSurvey passes the whole Survey object on to checklocked and adapterInterface, so this
        /// id travels with the object instead of being looked up again by title.
        /// </summary>
        public int MyIdSurvey;
        /// <summary>
        /// The text FSurvey adds to its list box, one entry per array element in array order; two
        /// surveys with the same title appear as identical lines told apart only by position.
        /// </summary>
        public string MyTitle;
        public string MyDescription;
        public string MyEndMessage;
        /// <summary>
        /// DateTime is a value type, so this is never null; a Survey created in code without
        /// setting it holds DateTime.MinValue.
        /// </summary>
        public System.DateTime MyDate;
        public string MyAuthors;
        public string MyOrganization;
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://surveys.example/encuestas/")]
    public partial class Block {
        /// <summary>
        /// Returned singly by the createBlockWS, getBlockWS and modifyBlockWS results below, and as
        /// an array by listBlocksWS.
        /// </summary>
        public int MyIdBlock;
        public string MyTitle;
        public string MyDescription;
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://surveys.example/encuestas/")]
    public partial class Question {
        public int MyIdQuestion;
        /// <summary>
        /// The question text, kept apart from its MyIdQuestion key; createQuestionWS returns one
        /// whole Question and listQuestionsWS an array of them.
        /// </summary>
        public string MyQuestion;
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://surveys.example/encuestas/")]
    public partial class Subquestion {
        /// <summary>
        /// Subquestion has only a title and no id, so entries in a getSubquestionsWS result can be
        /// told apart only by position or text.
        /// </summary>
        public string MyTitle;
    }

    /// <summary>
    /// A handler with this signature should check e.Error and e.Cancelled before reading e.Result,
    /// or be ready for Result to throw.
    /// </summary>
    public delegate void SoapSecureCompletedEventHandler(object sender, SoapSecureCompletedEventArgs e);

    public partial class SoapSecureCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Only element 0 is ever read, by Result; any further elements the constructor receives
        /// are kept but unused.
        /// </summary>
        private object[] results;

        /// <summary>
        /// Internal, so only code in this assembly can build these arguments; exception, cancelled
        /// and userState go to the base class, which exposes them as Error, Cancelled and
        /// UserState.
        /// </summary>
        internal SoapSecureCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            // Keeps the reference it was given, not a copy.
            this.results = results;
        }

        public int Result {
            get {
                // When Cancelled is true, this throws InvalidOperationException; when Error is
                // set, it throws TargetInvocationException wrapping Error. Either way results is
                // never touched.
                this.RaiseExceptionIfNecessary();
                // Unboxing needs a boxed int exactly: a boxed short or long in slot 0 throws
                // InvalidCastException, and a null slot throws NullReferenceException.
                return ((int)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// disconnect yields no value, so its handler gets the base arguments with no Result; success
    /// means Error is null and Cancelled is false.
    /// </summary>
    public delegate void disconnectCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void createCategoryWSCompletedEventHandler(object sender, createCategoryWSCompletedEventArgs e);

    public partial class createCategoryWSCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal createCategoryWSCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Same order as every Result below: check for failure first, then read slot 0.
        /// </summary>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The int the service returns for a newly created category, unboxed with the same
                // exact-type rule as SoapSecure.
                return ((int)(this.results[0]));
            }
        }
    }

    public delegate void listCategoriesWSCompletedEventHandler(object sender, listCategoriesWSCompletedEventArgs e);

    public partial class listCategoriesWSCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal listCategoriesWSCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// An array result: unlike the value-type results, a null slot here does not throw.
        /// </summary>
        public Category[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // A reference cast, so a null slot yields a null array rather than an exception;
                // callers must handle null as well as an empty array of length 0.
                return ((Category[])(this.results[0]));
            }
        }
    }

    public delegate void existCategoryWSCompletedEventHandler(object sender, existCategoryWSCompletedEventArgs e);

    public partial class existCategoryWSCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal existCategoryWSCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }

        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Unboxed bool, so a null slot throws NullReferenceException, whereas the array
                // results yield null.
                return ((bool)(this.results[0]));
            }
        }
    }

    public delegate void getCategoryWSCompletedEventHandler(object sender, getCategoryWSCompletedEventArgs e);

    public partial class getCategoryWSCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal getCategoryWSCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The category comes back as one string, not as a Category record; a null slot
                // yields null.
                return ((string)(this.results[0]));
            }
        }
    }

    public delegate void deleteCategoryWSCompletedEventHandler(object sender, deleteCategoryWSCompletedEventArgs e);

    public partial class deleteCategoryWSCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal deleteCategoryWSCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }

        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Whether the server deleted the category; a cancelled or failed call throws
                // before any false could be read.
                return ((bool)(this.results[0]));
            }
        }
    }

    public delegate void editCategoryWSCompletedEventHandler(object sender, editCategoryWSCompletedEventArgs e);

    public partial class editCategoryWSCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal editCategoryWSCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }

        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // As with deleteCategoryWS, read this only after the failure check above has
                // passed.
                return ((bool)(this.results[0]));
            }
        }
    }

    public delegate void listSurveysWSCompletedEventHandler(object sender, listSurveysWSCompletedEventArgs e);

    public partial class listSurveysWSCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal listSurveysWSCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }

        public Survey[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // An array of Survey records in the order the service sent them; a null slot gives
                // null, not an empty array.
                return ((Survey[])(this.results[0]));
            }
        }
    }

    public delegate void createSurveyWSCompletedEventHandler(object sender, createSurveyWSCompletedEventArgs e);

    public partial class createSurveyWSCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal createSurveyWSCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }

        public Survey Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The created Survey arrives as a full record, so its MyIdSurvey can be read
                // straight from the result.
                return ((Survey)(this.results[0]));
            }
        }
    }

    public delegate void deleteSurveyWSCompletedEventHandler(object sender, deleteSurveyWSCompletedEventArgs e);

    public partial class deleteSurveyWSCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal deleteSurveyWSCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }

        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Whether the survey was deleted; if the call failed, this getter throws instead
                // of returning false.
                return ((bool)(this.results[0]));
            }
        }
    }

    public delegate void modifySurveyWSCompletedEventHandler(object sender, modifySurveyWSCompletedEventArgs e);

    public partial class modifySurveyWSCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal modifySurveyWSCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }

        public Survey Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Returns a Survey record, not a flag, so the caller gets the record as the server
                // holds it after the change.
                return ((Survey)(this.results[0]));
            }
        }
    }

    public delegate void unlockSurveyWSCompletedEventHandler(object sender, unlockSurveyWSCompletedEventArgs e);

    public partial class unlockSurveyWSCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal unlockSurveyWSCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }

        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Unboxed int; the meaning of the number is the server's and is not interpreted
                // here.
                return ((int)(this.results[0]));
            }
        }
    }

    public delegate void lockSurveyWSCompletedEventHandler(object sender, lockSurveyWSCompletedEventArgs e);

    public partial class lockSurveyWSCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal lockSurveyWSCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }

        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Same shape as unlockSurveyWS: an int result, unboxed with the exact-type rule.
                return ((int)(this.results[0]));
            }
        }
    }

    public delegate void checkLockedWSCompletedEventHandler(object sender, checkLockedWSCompletedEventArgs e);

    public partial class checkLockedWSCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal checkLockedWSCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }

        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // A bool result; reading it on a failed call throws, so a network error cannot be
                // mistaken for false.
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// The password change yields no value, so its handler learns the outcome only from Error and
    /// Cancelled.
    /// </summary>
    public delegate void modifyPasswordWSCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void getURLWSCompletedEventHandler(object sender, getURLWSCompletedEventArgs e);

    public partial class getURLWSCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal getURLWSCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The URL comes back as a plain string with no parsing or validation here.
                return ((string)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// A publishing call with no result value, using the base arguments like disconnect.
    /// </summary>
    public delegate void publicWebWSCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void getAllSurveysWSCompletedEventHandler(object sender, getAllSurveysWSCompletedEventArgs e);

    public partial class getAllSurveysWSCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal getAllSurveysWSCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }

        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Raw bytes with no decoding in this class; the handler must know their format.
                return ((byte[])(this.results[0]));
            }
        }
    }

    public delegate void sendXMLSurveyCompletedEventHandler(object sender, sendXMLSurveyCompletedEventArgs e);

    public partial class sendXMLSurveyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal sendXMLSurveyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }

        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Another byte[] result, cast by reference, so a null slot gives null rather than
                // a zero-length array.
                return ((byte[])(this.results[0]));
            }
        }
    }

    public delegate void listBlocksWSCompletedEventHandler(object sender, listBlocksWSCompletedEventArgs e);

    public partial class listBlocksWSCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal listBlocksWSCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }

        public Block[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The block list for a call; null and an empty array are two different outcomes
                // the handler must both accept.
                return ((Block[])(this.results[0]));
            }
        }
    }

    public delegate void createBlockWSCompletedEventHandler(object sender, createBlockWSCompletedEventArgs e);

    public partial class createBlockWSCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal createBlockWSCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }

        public Block Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The new block as a full record, so its MyIdBlock is available right away.
                return ((Block)(this.results[0]));
            }
        }
    }

    public delegate void getBlockWSCompletedEventHandler(object sender, getBlockWSCompletedEventArgs e);

    public partial class getBlockWSCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal getBlockWSCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }

        public Block Result {
            get {
                this.RaiseExceptionIfNecessary();
                // A single Block, read only after the failure check.
                return ((Block)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Deletion of a block returns nothing, so this handler takes the base arguments.
    /// </summary>
    public delegate void deleteBlockSurveyWSCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void modifyBlockWSCompletedEventHandler(object sender, modifyBlockWSCompletedEventArgs e);

    public partial class modifyBlockWSCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal modifyBlockWSCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }

        public Block Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Like modifySurveyWS, returns the changed record rather than a flag.
                return ((Block)(this.results[0]));
            }
        }
    }

    public delegate void createItemWSCompletedEventHandler(object sender, createItemWSCompletedEventArgs e);

    public partial class createItemWSCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal createItemWSCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }

        public short Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Unboxed as short: a boxed int in slot 0 throws InvalidCastException even when
                // the value fits, for example 5 boxed as an int.
                return ((short)(this.results[0]));
            }
        }
    }

    public delegate void countItemsWSCompletedEventHandler(object sender, countItemsWSCompletedEventArgs e);

    public partial class countItemsWSCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal countItemsWSCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }

        public short Result {
            get {
                this.RaiseExceptionIfNecessary();
                // A count held in a short tops out at 32767; a larger count cannot be represented
                // by this type.
                return ((short)(this.results[0]));
            }
        }
    }

    public delegate void copyItemQuestionWSCompletedEventHandler(object sender, copyItemQuestionWSCompletedEventArgs e);

    public partial class copyItemQuestionWSCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal copyItemQuestionWSCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }

        public short Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Same short-unboxing rule as createItemWS.
                return ((short)(this.results[0]));
            }
        }
    }

    public delegate void copyItemBlockWSCompletedEventHandler(object sender, copyItemBlockWSCompletedEventArgs e);

    public partial class copyItemBlockWSCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal copyItemBlockWSCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }

        public short Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Also a short, so a boxed int or long in slot 0 fails the cast.
                return ((short)(this.results[0]));
            }
        }
    }

    public delegate void modifyItemsWSCompletedEventHandler(object sender, modifyItemsWSCompletedEventArgs e);

    public partial class modifyItemsWSCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal modifyItemsWSCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }

        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // bool result; a null slot throws instead of reading as false.
                return ((bool)(this.results[0]));
            }
        }
    }

    public delegate void deleteItemQuestionCompletedEventHandler(object sender, deleteItemQuestionCompletedEventArgs e);

    public partial class deleteItemQuestionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal deleteItemQuestionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }

        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Read only once Error and Cancelled show success.
                return ((bool)(this.results[0]));
            }
        }
    }

    public delegate void listQuestionsWSCompletedEventHandler(object sender, listQuestionsWSCompletedEventArgs e);

    public partial class listQuestionsWSCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal listQuestionsWSCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }

        public Question[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // An array of Question records; a null slot gives null.
                return ((Question[])(this.results[0]));
            }
        }
    }

    public delegate void createQuestionWSCompletedEventHandler(object sender, createQuestionWSCompletedEventArgs e);

    public partial class createQuestionWSCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal createQuestionWSCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }

        public Question Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The created question as a full record with its MyIdQuestion.
                return ((Question)(this.results[0]));
            }
        }
    }

    public delegate void getDataQuestionWSCompletedEventHandler(object sender, getDataQuestionWSCompletedEventArgs e);

    public partial class getDataQuestionWSCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal getDataQuestionWSCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }

        public string[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The question data arrives as parallel strings in a string[]; this class assigns
                // no meaning to each position.
                return ((string[])(this.results[0]));
            }
        }
    }

    public delegate void createSubQuestionWSCompletedEventHandler(object sender, createSubQuestionWSCompletedEventArgs e);

    public partial class createSubQuestionWSCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal createSubQuestionWSCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }

        public int[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Several ints come back in one array; nothing here ties each int to a
                // Subquestion.
                return ((int[])(this.results[0]));
            }
        }
    }

    public delegate void getSubquestionsWSCompletedEventHandler(object sender, getSubquestionsWSCompletedEventArgs e);

    public partial class getSubquestionsWSCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal getSubquestionsWSCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }

        public Subquestion[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Subquestion records have no id field, so callers work with their position in
                // this array.
                return ((Subquestion[])(this.results[0]));
            }
        }
    }

    public delegate void createResponseTextWSCompletedEventHandler(object sender, createResponseTextWSCompletedEventArgs e);

    public partial class createResponseTextWSCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal createResponseTextWSCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }

        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The text-response creator returns one int, unboxed with the exact-type rule.
                return ((int)(this.results[0]));
            }
        }
    }

    public delegate void createResponseNumericalWSCompletedEventHandler(object sender, createResponseNumericalWSCompletedEventArgs e);

    public partial class createResponseNumericalWSCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal createResponseNumericalWSCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }

        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Same int shape as createResponseTextWS, for the numerical variant.
                return ((int)(this.results[0]));
            }
        }
    }

    public delegate void createResponseDateWSCompletedEventHandler(object sender, createResponseDateWSCompletedEventArgs e);

    public partial class createResponseDateWSCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal createResponseDateWSCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }

        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The date variant, also an int result.
                return ((int)(this.results[0]));
            }
        }
    }

    public delegate void createResponseCategoricalWSCompletedEventHandler(object sender, createResponseCategoricalWSCompletedEventArgs e);

    public partial class createResponseCategoricalWSCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal createResponseCategoricalWSCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }

        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                // An int result again; a cancelled call throws InvalidOperationException before
                // this cast.
                return ((int)(this.results[0]));
            }
        }
    }

    public delegate void createResponseCategoricalListWSCompletedEventHandler(object sender, createResponseCategoricalListWSCompletedEventArgs e);

    public partial class createResponseCategoricalListWSCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal createResponseCategoricalListWSCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }

        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The list form of the categorical creator, still returning a single int.
                return ((int)(this.results[0]));
            }
        }
    }

    public delegate void createResponseOrdinalLikertWSCompletedEventHandler(object sender, createResponseOrdinalLikertWSCompletedEventArgs e);

    public partial class createResponseOrdinalLikertWSCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal createResponseOrdinalLikertWSCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }

        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The Likert variant's int, read only after the failure check.
                return ((int)(this.results[0]));
            }
        }
    }

    public delegate void getResponsesLevelWSCompletedEventHandler(object sender, getResponsesLevelWSCompletedEventArgs e);

    public partial class getResponsesLevelWSCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal getResponsesLevelWSCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }

        public string[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The levels come back as strings; no parsing to numbers happens here.
                return ((string[])(this.results[0]));
            }
        }
    }

    public delegate void createResponseOrdinalIntervalWSCompletedEventHandler(object sender, createResponseOrdinalIntervalWSCompletedEventArgs e);

    public partial class createResponseOrdinalIntervalWSCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal createResponseOrdinalIntervalWSCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }

        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The ordinal interval variant, also a single unboxed int.
                return ((int)(this.results[0]));
            }
        }
    }

    public delegate void createResponseOrdinalCategoricalWSCompletedEventHandler(object sender, createResponseOrdinalCategoricalWSCompletedEventArgs e);

    public partial class createResponseOrdinalCategoricalWSCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal createResponseOrdinalCategoricalWSCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }

        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Same int rule as the other createResponse results.
                return ((int)(this.results[0]));
            }
        }
    }

    public delegate void createResponseOrdinalCategoricalListWSCompletedEventHandler(object sender, createResponseOrdinalCategoricalListWSCompletedEventArgs e);

    public partial class createResponseOrdinalCategoricalListWSCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal createResponseOrdinalCategoricalListWSCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }

        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The last of the createResponse results, with the same exact-int unboxing.
                return ((int)(this.results[0]));
            }
        }
    }

    public delegate void existResultsWSCompletedEventHandler(object sender, existResultsWSCompletedEventArgs e);

    public partial class existResultsWSCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal existResultsWSCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }

        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Whether results exist; a failed call throws rather than reporting false.
                return ((bool)(this.results[0]));
            }
        }
    }

    public delegate void getRespondentsWSCompletedEventHandler(object sender, getRespondentsWSCompletedEventArgs e);

    public partial class getRespondentsWSCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal getRespondentsWSCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }

        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                // An int result; unboxing a null slot throws NullReferenceException.
                return ((int)(this.results[0]));
            }
        }
    }

    public delegate void infoPollsterCompletedEventHandler(object sender, infoPollsterCompletedEventArgs e);

    public partial class infoPollsterCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal infoPollsterCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }

        public string[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // A string[] result; a null slot yields null rather than a zero-length array.
                return ((string[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Returns nothing, so its handler takes the base arguments and checks only Error and
    /// Cancelled.
    /// </summary>
    public delegate void fillQuestionnaireFileWSCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void exportWSCompletedEventHandler(object sender, exportWSCompletedEventArgs e);

    public partial class exportWSCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal exportWSCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }

        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Exported content as raw bytes; writing them out is up to the handler.
                return ((byte[])(this.results[0]));
            }
        }
    }

    public delegate void backupWSCompletedEventHandler(object sender, backupWSCompletedEventArgs e);

    public partial class backupWSCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal backupWSCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }

        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Backup bytes, undecoded; null and a zero-length array are different outcomes.
                return ((byte[])(this.results[0]));
            }
        }
    }

    public delegate void getConfigCompletedEventHandler(object sender, getConfigCompletedEventArgs e);

    public partial class getConfigCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal getConfigCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }

        public string[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Configuration values as a string array, with no keys attached, so each value is
                // known only by its position.
                return ((string[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Saving configuration returns nothing, so success is Error null and Cancelled false.
    /// </summary>
    public delegate void setConfigCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
}
