/*
 * Collects the paths of files that failed to import, grouped by error code, and creates each
 * code's list the first time that code is added.
 */
using JalteTor.Harmony;
using JalteTor.Utils;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Player.Utils {
    public class MediaImportResult
    {
        Dictionary<ErrorCode, List<string>> errors = new Dictionary<ErrorCode, List<string>>();

        public void AddFileError(ErrorCode errorCode, string file)
        {
            if(!errors.ContainsKey(errorCode))
                errors[errorCode] = new List<string>();

            errors[errorCode].Add(file);
        }

        public bool HasErrors(ErrorCode errorCode)
        {
            return errors.ContainsKey(errorCode) && errors[errorCode].Count > 0;
        }

        public List<string> GetFileList(ErrorCode errorCode)
        {
            // Indexes the dictionary directly, so a code that was never added throws
            // KeyNotFoundException. Check HasErrors first.
            return errors[errorCode];
        }

        public int GetErrorCount()
        {
            // Sums the entries across all codes. A file added under several codes, or several
            // times, is counted each time.
            int count = 0;
            foreach(var errorList in errors)
            {
                count += errorList.Value.Count();
            }

            return count;
        }
    }
}
