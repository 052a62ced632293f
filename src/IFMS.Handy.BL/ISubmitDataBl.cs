/*
 * Declares one submit call that takes a batch of rows and returns messages through ReturnCodeMsg.
 */
using IFMS.Handy.Dto;
using System.Collections.Generic;

namespace IFMS.Handy.BL
{
    public interface ISubmitDataBl
    {
        int SubmitData(List<SubmitDataModel> listData,out List<string> ReturnCodeMsg);
    }
}
