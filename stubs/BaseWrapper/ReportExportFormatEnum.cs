// Stand-in for the host's business layer (BaseWrapper): the output formats of a report.
namespace BaseWrapper
{
    public enum ReportExportFormatEnum { FORMAT_COMMITTED, FORMAT_TEXT, FORMAT_ARCHIVE, FORMAT_PDF }
}
