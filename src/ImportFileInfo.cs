/*
 * Carries the parameters of one file import: begin date, file name, company and operator numbers.
 */
namespace BRITEREX.Menu.Manage.StrategyTag
{
    public class ImportFileInfo
    {
        public int BeginDate { get; set; }

        public string FileName { get; set; }

        public int CompanyId { get; set; }

        public int OperaterNo { get; set; }
    }
}
