/*
 * Group record filled from one JSON node. readBody copies groupId, groupName, managerId and
 * createTime, then converts each memberList entry to a 64-bit member id.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;

namespace DalveVex.txl
{
    public class TempGroupMsg : MessageConstant
    {

        public uint groupId { get; set; }

        public string groupName { get; set; }

        public uint managerId { get; set; }

        public string createTime { get; set; }

        public List<Int64> TempMembers { get; set; }
        public void readBody(dynamic data)
        {
            // Each dynamic assignment converts the JSON value to the property's type at run time.
            groupId = data.groupId;
            groupName = data.groupName;
            managerId = data.managerId;
            createTime = data.createTime;

            JArray MembersJarray = data.memberList;
            // A new list is made on each read, so members from an earlier node never carry over,
            // and an empty memberList gives an empty list.
            TempMembers = new List<long>();
            if (MembersJarray.Count > 0)
            {
                for (int i = 0; i < MembersJarray.Count; i++)
                {
                    TempMembers.Add(Convert.ToInt64(MembersJarray[i]));
                }

            }
        }
    }
}
