// Stand-in for Excel's automation objects (namespace Excel, as the type library's interop assembly
// names it). Excel is a host program that this machine lacks: these classes hold only the members
// that BRARENIX calls, and read a workbook's sheets and cells with ExcelDataReader.
namespace Excel
{
    /// <summary>
    /// The base of every stand-in object: its Application and its Name, which late-bound callers
    /// reach through any type derived from it.
    /// </summary>
    public abstract class ExcelObject
    {
        private readonly Application application;

        protected ExcelObject(Application application)
        {
            this.application = application ?? (Application)this;
        }

        public virtual Application Application
        {
            get { return application; }
        }

        public virtual string Name { get; protected set; }
    }
}
