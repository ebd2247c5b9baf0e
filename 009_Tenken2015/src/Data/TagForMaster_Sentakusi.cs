/*
 * Pairs an edit mode with one M_選択肢 record.
 */
using Tenken2015.Dapper.Entities;

namespace Tenken2015.Data
{
    public class TagForMaster_Sentakusi
    {
        public EnumEditMode Mode;
        public M_選択肢 Data;
    }
}
