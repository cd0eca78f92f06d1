/*
 * Drives MediaToolException.HandleException with each MediaToolError and checks what it raises.
 * Each failure code should throw a MediaToolException whose Message is that code's fixed English
 * text, while error_no must throw nothing. Record.Exception hands back whatever the call throws,
 * or null, so one theory method covers both outcomes.
 */
using garbeto.DotNetWrapper;
using Xunit;

namespace Tests
{
    public class MediaToolExceptionTests
    {
        /// <summary>
        /// Each row pairs a code with its expected text, and a null text marks the one code that
        /// must not throw.
        /// </summary>
        [Theory]
        [InlineData(MediaToolError.error_invalid_instance, "Invalid Instance")]
        [InlineData(MediaToolError.error_not_matching_file_format, "Not matching file format")]
        [InlineData(MediaToolError.error_unable_to_use_file_reader, "Unable to use file reader")]
        [InlineData(MediaToolError.error_unable_to_use_data_reader, "Unable to use data reader")]
        [InlineData(MediaToolError.error_no_infos_to_return, "No infos to return")]
        [InlineData(MediaToolError.error_failed_to_extract_info, "Failed to extract info")]
        [InlineData(MediaToolError.error_failed_to_build_extractor, "Failed to build extractor")]
        [InlineData(MediaToolError.error_failed_to_use_dll, "Failed to use dll")]
        [InlineData(MediaToolError.error_failed_to_open_file, "Failed to open file")]
        [InlineData(MediaToolError.error_failed_to_read_file, "Failed to read file")]
        [InlineData(MediaToolError.error_getTC_not_implemented, "GetTC not implemented")]
        [InlineData(MediaToolError.error_failed_to_get_tc, "Failed to get tc")]
        [InlineData(MediaToolError.error_unable_to_open_xt_link_data_reader, "Unable to open xt link data reader")]
        [InlineData(MediaToolError.error_invalid_argument, "Invalid argument")]
        [InlineData(MediaToolError.error_timeOut, "Timeout")]
        [InlineData(MediaToolError.error_failed_to_delete_file, "Failed to delete file")]
        [InlineData(MediaToolError.error_failed_to_move_file, "Failed to move file")]
        [InlineData(MediaToolError.error_unknown, "Unknown")]
        [InlineData(MediaToolError.error_no, null)]
        public void HandleException_ThrowsTheCodesMessage_AndStaysSilentOnSuccess(MediaToolError error, string message)
        {
            var thrown = Record.Exception(() => MediaToolException.HandleException(error));
            // A null expected text means success, so any exception fails the row. Otherwise
            // Assert.IsType demands exactly MediaToolException, not a subclass, before the
            // messages are compared.
            if (message == null)
                Assert.Null(thrown);
            else
                Assert.Equal(message, Assert.IsType<MediaToolException>(thrown).Message);
        }
    }
}
