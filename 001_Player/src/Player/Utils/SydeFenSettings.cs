/*
 * Stores the SydeFen prompt and auto-apply preferences. Each option has a nullable private backing
 * field, and its public bool property returns a fixed default while that field is null. A fresh
 * object therefore reads as first use, with prompts enabled and auto-apply off.
 */
using JalteTor.Feature.SydeFen;
using JalteTor.Utils;
using Newtonsoft.Json;

namespace Player.Utils
{
    public class SydeFenSettings
    {
        /// <summary>
        /// Null means unset; once a property is assigned, its field keeps that value and the
        /// default no longer applies, even if the assigned value equals the default.
        /// </summary>
        bool? mIsFirstTimeUse;
        bool? mAlwaysApplySydeFen;
        bool? mStartPromptEnabled;
        bool? mAutoApplyLastSettings;
        bool? mAutoApplyPromptEnabled;
        RSGOModel mLastSettings;
        bool? mSyncPointAddedPromptEnabled;

        bool? mAlwaysShowFlipGyroToggle;

        public bool IsFirstTimeUse
        {
            get { return mIsFirstTimeUse ?? true; }
            set { mIsFirstTimeUse = value; }
        }

        public bool AlwaysApplySydeFen
        {
            get { return mAlwaysApplySydeFen ?? false; }
            set { mAlwaysApplySydeFen = value; }
        }

        public bool StartPromptEnabled
        {
            get { return mStartPromptEnabled ?? true; }
            set { mStartPromptEnabled = value; }
        }

        public bool AutoApplyLastSettings
        {
            get { return mAutoApplyLastSettings ?? false; }
            set { mAutoApplyLastSettings = value; }
        }
        public bool AutoApplyPromptEnabled
        {
            get { return mAutoApplyPromptEnabled ?? true; }
            set { mAutoApplyPromptEnabled = value; }
        }

        /// <summary>
        /// The only option without a default: it stays null until a model is assigned.
        /// </summary>
        public RSGOModel LastSettings
        {
            get { return mLastSettings; }
            set { mLastSettings = value; }
        }

        public bool SyncPointAddedPromptEnabled
        {
            get { return mSyncPointAddedPromptEnabled ?? true; }
            set { mSyncPointAddedPromptEnabled = value; }
        }

        public bool AlwaysShowFlipGyroToggle
        {
            get { return mAlwaysShowFlipGyroToggle ?? false; }
            set { mAlwaysShowFlipGyroToggle = value; }
        }
    }
}
