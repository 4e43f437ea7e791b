/*
 * Holds the extended fields of an enterprise contact and fills them from a dynamic object in one
 * pass. The source members share the property names, except for the contact and department
 * identifiers.
 */
using IPIUtility;
using Newtonsoft.Json;

namespace DalveVex
{
    public class EntContactExt:MessageConstant
    {
        public uint contactId_i {get;set;}

        public uint DeptId{get;set;}

        public ushort updateFlag{get;set;}

        public string mobile{get;set;}

        public string shortNum{get;set;}

        public string officePhone{get;set;}

        public string homePhone{get;set;}

        public string officeAddr{get;set;}

        public string homeAddr{get;set;}

        public string qq{get;set;}

        public string feixin{get;set;}

        public string msn{get;set;}

        public string perwebsite{get;set;}

        public string fax{get;set;}

        public string attr1{get;set;}

        public string attr2{get;set;}

        public string attr3 { get; set; }

        public string attr4 { get; set; }

        public string attr5 { get; set; }

        /// <summary>
        /// Each assignment is bound at run time, so the conversion to uint, ushort or string
        /// happens here. A value of the wrong type fails on that line, not at compile time.
        /// </summary>
        public void readBody(dynamic data)
        {
            // The source member is contactId, without the _i suffix.
            contactId_i = data.contactId;
            // The source uses lowercase deptId.
            DeptId = data.deptId;
            updateFlag = data.updateFlag;
            mobile = data.mobile;
            shortNum = data.shortNum;
            officePhone = data.officePhone;
            homePhone = data.homePhone;
            officeAddr = data.officeAddr;
            homeAddr = data.homeAddr;
            qq = data.qq;
            feixin = data.feixin;
            msn = data.msn;
            perwebsite = data.perwebsite;
            fax = data.fax;
            attr1 = data.attr1;
            attr2 = data.attr2;
            attr3 = data.attr3;
            attr4 = data.attr4;
            attr5 = data.attr5;
           } 

    }
}
