// Stand-in for Excel's Application (see ExcelObject.cs).
namespace Excel
{
    public class Application : ExcelObject
    {
        private readonly Workbooks workbooks;

        /// <summary>
        /// Starts no process, unlike Excel's Application.
        /// </summary>
        public Application()
            : base(null)
        {
            Name = "Microsoft Excel";
            workbooks = new Workbooks(this);
        }

        public Workbooks Workbooks
        {
            get { return workbooks; }
        }
    }
}
