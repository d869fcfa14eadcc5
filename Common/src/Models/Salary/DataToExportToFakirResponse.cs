/*
 * Response that carries salary lists, rafter records and export configuration together.
 */
using Common.Models.Configuration;

namespace Common.Models.Salary
{
  public class DataToExportToFakirResponse : ResponseData
  {
    /// <summary>
    /// The getter always returns the same constant, and the setter ignores input.
    /// </summary>
    public override string? Key { get => "DataToExportToFakirResponse"; set { } }

    public IList<DataToExportToFakirSalaryList>? Salaries { get; set; }
    public IList<DataToExportToFakirRafter>? Rafters { get; set; }
    public ExportFakirConfigurationResponse? Configuration { get; set; }
  }
}
