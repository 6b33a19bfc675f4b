using JalteTor.Utils;
using Player.Utils;
using System.Linq;

namespace Player
{
    /// <summary>
    /// Counts the results the user produced (an extracted frame counts 1, a trim 2) and asks for
    /// a review of this version once they reach REVIEW_ACTIONS_REQUIRED. A cancelled prompt starts
    /// the count again; yes or no are not asked again until the next version.
    /// </summary>
    public class Review
    {
        private static readonly int REVIEW_ACTIONS_REQUIRED = 3;

        private readonly AppSettings mSettings;

        public Review(AppSettings settings)
        {
            mSettings = settings;
        }

        public void AddAction(uint count)
        {
            string version = AssemblyHelper.Version;
            if (mSettings.LastVersionReviewRequested == version)
            {
                return;
            }

            // One entry per result, holding what it counts.
            int[] done = (mSettings.ReviewActionsDone ?? new int[0]).Append((int)count).ToArray();
            if (done.Sum() < REVIEW_ACTIONS_REQUIRED)
            {
                mSettings.ReviewActionsDone = done;
                return;
            }

            mSettings.ReviewActionsDone = null;
            switch (App.Instance.LastPlayerWindowRegisted.ShowReviewDialog())
            {
                case MessageWindow.Choice.YES:
                    mSettings.LastVersionReviewRequested = version;
                    App.Instance.AppStoreService.RequestReview(App.ActiveWindowHandle);
                    break;
                case MessageWindow.Choice.NO:
                    mSettings.LastVersionReviewRequested = version;
                    break;
            }
        }
    }
}
