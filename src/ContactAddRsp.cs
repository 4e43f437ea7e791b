/*
 * Parses a contact-sync response from a dynamic JSON object. It reads dataVersion, then turns the
 * deletedContactList and entContactBaseIncList arrays into DeleteContactInfo and UpdateContactInfo
 * items, each filled by its own readBody. Both lists are rebuilt on every call, so earlier results
 * are replaced.
 */
using System.Collections.Generic;
using Newtonsoft.Json.Linq;

namespace DalveVex
{
    //同步通讯录数据rsp
    public class ContactAddRsp : MessageBody
    {
        /// <summary>
        /// 数据版本号，客户端缓存中的数据版本号
        /// 如果返回数据版本号为0，即dataVersion=0，表示缓存中的数据可用
        /// </summary>
        public ulong DataVersion
        {
            get;
            set;
        }

        public List<DeleteContactInfo> LstDeleteContact
        {
            get;
            set;
        }

        public List<UpdateContactInfo> LstUpdateContact
        {
            get;
            set;
        }


        protected override void readBody(object data)
        {
           DataVersion = ((dynamic)data).dataVersion;
           // The JSON field names differ from the property names: deletedContactList feeds
           // LstDeleteContact and entContactBaseIncList feeds LstUpdateContact.
           JArray deletedContacts = (JArray)((dynamic)data).deletedContactList;
           JArray updateContact = (JArray)((dynamic)data).entContactBaseIncList;
           LstDeleteContact = new List<DeleteContactInfo>();
           if (deletedContacts.Count > 0)
           {
               for (int i = 0; i < deletedContacts.Count; i++)
               {
                   DeleteContactInfo deleteItem = new DeleteContactInfo();
                   var dy = deletedContacts[i];
                   deleteItem.readBody(dy);
                   LstDeleteContact.Add(deleteItem);
               }
           }
           LstUpdateContact = new List<UpdateContactInfo>();
           // An empty array yields an empty list, just as with the deletions.
           for (int i = 0; i < updateContact.Count; i++)
           {
               UpdateContactInfo updateItem = new UpdateContactInfo();
               var dy = updateContact[i];
               updateItem.readBody(dy);
               LstUpdateContact.Add(updateItem);
           }

        }
    }
}
