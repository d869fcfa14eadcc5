namespace Common.Models.Configuration
{
  /// <summary>
  /// Configuration of the cash report export.
  /// </summary>
  public class ExportFakirCashReportConfigurationResponse
  {
  }
}
