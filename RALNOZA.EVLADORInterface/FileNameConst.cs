/*
 * Holds the style sheet file name as a constant.
 */
using System.Windows.Forms;


namespace RALNOZA.EVLADORInterface
{
	public class FileNameConst
	{
        public const string STYLE_SHEET_FILE_NAME = "EVLADORData.xsl";

	}
}
