namespace Common.Models.Configuration
{
  /// <summary>
  /// Configuration of the salary export.
  /// </summary>
  public class ExportFakirConfigurationResponse
  {
  }
}
