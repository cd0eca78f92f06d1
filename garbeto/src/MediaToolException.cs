/*
 * Turns MediaToolError codes into thrown MediaToolException objects, each carrying a fixed English
 * message for its code. HandleException is a static switch: every listed code throws at once,
 * while a value matching no case lets the method return normally. A caller can therefore pass any
 * code through it and continue only when nothing was thrown.
 */
using System;

namespace garbeto
{
  namespace DotNetWrapper
  {
    public class MediaToolException : System.Exception
    {
      /// <summary>
      /// Only the message is stored; the error code itself is not kept on the exception.
      /// </summary>
      public MediaToolException(string message) : base(message)
      {
      }

      public static void HandleException(MediaToolError error)
      {
        // Every case throws, so no case needs a break and none falls through.
        switch (error)
        {
          case MediaToolError.error_invalid_instance:
            throw new MediaToolException("Invalid Instance");
          case MediaToolError.error_not_matching_file_format:
            throw new MediaToolException("Not matching file format");
          case MediaToolError.error_unable_to_use_file_reader:
            throw new MediaToolException("Unable to use file reader");
          case MediaToolError.error_unable_to_use_data_reader:
            throw new MediaToolException("Unable to use data reader");
          case MediaToolError.error_no_infos_to_return:
            throw new MediaToolException("No infos to return");
          case MediaToolError.error_failed_to_extract_info:
            throw new MediaToolException("Failed to extract info");
          case MediaToolError.error_failed_to_build_extractor:
            throw new MediaToolException("Failed to build extractor");
          case MediaToolError.error_failed_to_use_dll:
            throw new MediaToolException("Failed to use dll");
          case MediaToolError.error_failed_to_open_file:
            throw new MediaToolException("Failed to open file");
          case MediaToolError.error_failed_to_read_file:
            throw new MediaToolException("Failed to read file");
          // The text is fixed per code, so error_getTC_not_implemented always yields "GetTC not
          // implemented".
          case MediaToolError.error_getTC_not_implemented:
            throw new MediaToolException("GetTC not implemented");
          case MediaToolError.error_failed_to_get_tc:
            throw new MediaToolException("Failed to get tc");
          case MediaToolError.error_unable_to_open_xt_link_data_reader:
            throw new MediaToolException("Unable to open xt link data reader");
          case MediaToolError.error_invalid_argument:
            throw new MediaToolException("Invalid argument");
          case MediaToolError.error_timeOut:
            throw new MediaToolException("Timeout");
          case MediaToolError.error_failed_to_delete_file:
            throw new MediaToolException("Failed to delete file");
          case MediaToolError.error_failed_to_move_file:
            throw new MediaToolException("Failed to move file");
          // error_unknown also throws; only values outside this switch leave without an exception.
          case MediaToolError.error_unknown:
            throw new MediaToolException("Unknown");
        }
      }
    }
  }
}
