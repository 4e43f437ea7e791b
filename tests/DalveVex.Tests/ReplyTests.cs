/*
 * Decodes each JSON reply through Wire.Decode and checks that its command maps to the expected
 * body type and that each JSON key lands in the right property, with its type. Several commands
 * share one JSON text, since every body reads only the keys it needs. Values stored as bytes
 * arrive as Base64 strings, and one group list is read from a JObject directly.
 */
using DalveVex;
using DalveVex.txl;
using Newtonsoft.Json.Linq;
using Xunit;

namespace DalveVex.Tests
{
    public class ReplyTests
    {
        /// <summary>
        /// Holds every key that the three login reply types read, including mobile, which only the
        /// QR reply uses.
        /// </summary>
        private const string Login = "{\"token\":9876543210,\"deptId\":12,\"entId\":34,\"userId\":56,\"contactId\":78,"
            + "\"entDept_utype\":1,\"entDeptCount\":2,\"ent_utype\":1,\"entCount\":3,\"personGroup_utype\":2,"
            + "\"personGroupCount\":4,\"person_utype\":3,\"personCount\":5,\"password\":\"0123456789abcdef\",\"mobile\":\"13800000000\"}";

        [Fact]
        public void LoginReplies_DecodeToTheirBodies()
        {
            // Normal and fast login replies both map to LoginRsp.
            foreach (ushort cmd in new[] { CommandKey.IPITXL_LOGIN_RESP, CommandKey.IPITXL_LOGIN_FAST_RESP })
            {
                var rsp = Assert.IsType<LoginRsp>(Wire.Decode(cmd, Login));
                Assert.Equal(9876543210, rsp.Token);
                // DeptId and EntId_i are unsigned ints while UserId and ContactId are longs, so
                // the tuples need those literal types to compare equal.
                Assert.Equal((12u, 34u, 56L, 78L), (rsp.DeptId, rsp.EntId_i, rsp.UserId, rsp.ContactId));
                Assert.Equal((2, 3, 4, 5), ((int)rsp.EntDeptCount, (int)rsp.EntCount, (int)rsp.PersonGroupCount, (int)rsp.PersonCount));
                Assert.Equal("0123456789abcdef", rsp.PassWord);
            }

            // LoginCodeRsp reads the same keys into differently named properties, for example
            // entDeptCount 2 into Utype_entDeptCount.
            var code = Assert.IsType<LoginCodeRsp>(Wire.Decode(CommandKey.IPITXL_LOGIN_RESPONSE, Login));
            Assert.Equal((9876543210, 12u, 34u, 56L), (code.Token, code.DeptId, code.EntId_i, code.UserId));
            Assert.Equal((2u, 3, 4, 5), (code.Utype_entDeptCount, (int)code.Utype_entCount, (int)code.Utype_personGroupCount, (int)code.Utype_personCount));
            Assert.Equal("0123456789abcdef", code.PassWord);

            // The QR login reply adds ContactId and Mobile to the fields that LoginCodeRsp reads.
            var qr = Assert.IsType<LoginTwoCodeRsp>(Wire.Decode(CommandKey.IPITXL_LOGIN_QR_CODE_RESP, Login));
            Assert.Equal((9876543210, 78L, 12u, 34u, 56L), (qr.Token, qr.ContactId, qr.DeptId, qr.EntId_i, qr.UserId));
            Assert.Equal((2u, 3, 4, 5), (qr.Utype_entDeptCount, (int)qr.Utype_entCount, (int)qr.Utype_personGroupCount, (int)qr.Utype_personCount));
            Assert.Equal(("0123456789abcdef", "13800000000"), (qr.PassWord, qr.Mobile));
        }

        [Fact]
        public void EnterpriseReplies_DecodeTheListAndTheLogo()
        {
            var ids = Assert.IsType<GetDeptIdRsp>(Wire.Decode(CommandKey.IPITXL_GET_ENTID_RESPONSE,
                "{\"entInfoList\":[{\"entId\":7,\"entName\":\"某公司\",\"userName\":\"张三\",\"contactId\":8,\"mobile\":\"139\",\"shortName\":\"某\"}]}"));
            EntInfo ent = Assert.Single(ids.entInfoList);
            Assert.Equal((7L, "某公司", "张三", 8L, "139", "某"), (ent.entId, ent.entName, ent.userName, ent.contactId, ent.mobile, ent.shortName));

            // entLogo is Base64: "AQID" decodes to bytes 1, 2, 3, and LogoLength follows the
            // decoded length, 3, not the string's 4 characters.
            var info = Assert.IsType<EntInfoRsp>(Wire.Decode(CommandKey.IPITXL_ENT_INFO_GET_RESP,
                "{\"entCode\":\"E1\",\"entName\":\"某公司\",\"entContactCustomAttr\":\"a\",\"entLogo\":\"AQID\"}"));
            Assert.Equal(("E1", "某公司", "a"), (info.EntCode, info.EntName, info.EntContactCustomAttr));
            Assert.Equal(new byte[] { 1, 2, 3 }, info.EntLogo);
            Assert.Equal(3, info.LogoLength);
        }

        [Fact]
        public void DirectorySyncReplies_DecodeEveryList()
        {
            // The department list lands in DeptList, and dataVersion becomes an unsigned long.
            var depts = Assert.IsType<GroupDeptALLRsp>(Wire.Decode(CommandKey.IPITXL_ENT_DEPT_FULL_RESP_205,
                "{\"dataVersion\":3,\"deptList\":[{\"deptId\":10,\"deptFid\":1,\"deptContactCount\":4,\"deptName\":\"研发\",\"fullName\":\"公司/研发\",\"sort\":2}]}"));
            DeptBase dept = Assert.Single(depts.DeptList);
            Assert.Equal((3ul, 10L, 1L, 4, "研发", "公司/研发", 2L),
                (depts.DataVersion, dept.DeptId, dept.DeptFid, (int)dept.DeptContactCount, dept.DeptName, dept.FullName, dept.Sort));

            const string contact = "\"deptId\":10,\"contactId\":20,\"name\":\"张三\",\"phone\":\"139\",\"sort\":1,\"viewLev\":2,\"openLev\":3,\"status\":1";
            // The key photo maps to IsExistsPhoto.
            var contacts = Assert.IsType<GroupBaseInfoALLRsp>(Wire.Decode(CommandKey.IPITXL_ENT_CONTACT_FULL_RESP_221,
                "{\"dataVersion\":5,\"entContactBaseList\":[{" + contact + ",\"photo\":true}]}"));
            ContractBase person = Assert.Single(contacts.ContractList);
            Assert.Equal((5ul, 10L, 20L, true, "张三", "139", 1L, 2u, 3u, 1u), (contacts.DataVersion, person.DeptId, person.ContactId,
                person.IsExistsPhoto, person.Name, person.Phone, person.Sort, person.viewLev, person.openLev, person.status));

            // Incremental department replies give deleted ids as plain numbers under deletedIds,
            // read into DeletedDeptId.
            var deptInc = Assert.IsType<DepartmentAddRsp>(Wire.Decode(CommandKey.IPITXL_ENT_DEPT_INC_RESPONSE_205,
                "{\"dataVersion\":6,\"deletedIds\":[11,12],\"deptIncList\":[{\"deptId\":13,\"deptFid\":10,\"deptContactCount\":0,\"deptName\":\"新\",\"sort\":1}]}"));
            Assert.Equal(new long[] { 11, 12 }, deptInc.DeletedDeptId);
            Assert.Equal(13, Assert.Single(deptInc.DeptList).DeptId);

            // Incremental contacts give deleted entries as objects with contactId and deptId, and
            // updated entries add the photoUpdate and extUpdate flags.
            var contactInc = Assert.IsType<ContactAddRsp>(Wire.Decode(CommandKey.IPITXL_ENT_CONTACT_INC_RESP_221,
                "{\"dataVersion\":7,\"deletedContactList\":[{\"contactId\":21,\"deptId\":10}],\"entContactBaseIncList\":[{"
                + contact + ",\"photoUpdate\":true,\"extUpdate\":false}]}"));
            DeleteContactInfo deleted = Assert.Single(contactInc.LstDeleteContact);
            UpdateContactInfo updated = Assert.Single(contactInc.LstUpdateContact);
            Assert.Equal((7ul, 21L, 10L), (contactInc.DataVersion, deleted.ContactId, deleted.DeptId));
            Assert.Equal((20L, "张三", true, false, 3u), (updated.ContactId, updated.Name, updated.IsPhotoUpdated, updated.IsextUpdate, updated.openLev));

            // Here dataVersion is a signed long, unlike the unsigned versions above.
            var relations = Assert.IsType<DeptsWithConRsp>(Wire.Decode(CommandKey.IPITXL_ENT_GROUPCONTACT_RELATION_RESP,
                "{\"dataVersion\":8,\"contactRelationList\":[{\"deptId\":10,\"contactId\":20,\"position\":\"经理\",\"sort\":4}]}"));
            DeptConsInfo relation = Assert.Single(relations.contactRelationList);
            Assert.Equal((8L, 10L, 20L, "经理", 4L), (relations.dataVersion, relation.deptId, relation.contactId, relation.position, relation.sort));

            // contactId lands in contactId_i as an unsigned int, and the five attr keys map one to
            // one.
            var ext = Assert.IsType<NewEntContactExtRsp>(Wire.Decode(CommandKey.IPITXL_ENT_CONTACT_EXT_NEW_RESP,
                "{\"entContactExtList\":[{\"contactId\":20,\"deptId\":10,\"updateFlag\":1,\"mobile\":\"139\","
                + "\"attr1\":\"A1\",\"attr2\":\"A2\",\"attr3\":\"A3\",\"attr4\":\"A4\",\"attr5\":\"A5\"}]}"));
            EntContactExt fields = Assert.Single(ext.entContactExtList);
            Assert.Equal((20u, 10u, "139"), (fields.contactId_i, fields.DeptId, fields.mobile));
            Assert.Equal(("A1", "A2", "A3", "A4", "A5"), (fields.attr1, fields.attr2, fields.attr3, fields.attr4, fields.attr5));

            StaticGroupSyncRsp groups = new StaticGroupSyncRsp();
            // Read straight from a JObject, with no command involved; memberList mixes the string
            // "20" and the number 21, and both become longs.
            groups.readObject(JObject.Parse("{\"groupList\":[{\"groupId\":30,\"groupName\":\"群\",\"managerId\":20,\"createTime\":\"2026-12-14\",\"memberList\":[\"20\",21]}]}"));
            TempGroupMsg group = Assert.Single(groups.TempGroupMsg);
            Assert.Equal((30u, "群", 20u, "2026-12-14"), (group.groupId, group.groupName, group.managerId, group.createTime));
            Assert.Equal(new long[] { 20, 21 }, group.TempMembers);
        }

        [Fact]
        public void ContactPhotoReply_DecodesTheBase64Photo()
        {
            // "/9j/AA==" decodes to the four bytes FF D8 FF 00.
            var rsp = Assert.IsType<ContactPhotoRsp>(Wire.Decode(CommandKey.IPITXL_DOWNLOAD_PHOTO_RESP, "{\"photo\":\"/9j/AA==\",\"contactId\":20}"));
            Assert.Equal(new byte[] { 0xFF, 0xD8, 0xFF, 0x00 }, rsp.Photo);
            Assert.Equal(20, rsp.contactId);
        }

        [Fact]
        public void AddressTokenCodeAndUpdateReplies_Decode()
        {
            var urls = Assert.IsType<TXLGetTokenRsp>(Wire.Decode(CommandKey.IPITXL_GET_SERVER_NEW_URL_RESP,
                "{\"contactId\":20,\"urlList\":[{\"key\":\"msg\",\"ip\":\"127.0.0.1\",\"port\":\"8080\",\"httpurl\":\"http://localhost\",\"desc\":\"消息\"}]}"));
            Urls url = Assert.Single(urls.urls);
            // urlCount is not in the JSON; it comes out as 1, the length of urlList.
            Assert.Equal((20u, 1u), (urls.contactId, urls.urlCount));
            Assert.Equal(("msg", "127.0.0.1", "8080", "http://localhost", "消息"), (url.key, url.ip, url.port, url.httpurl, url.desc));

            Assert.Equal("t0k", Assert.IsType<GetURLTokenRsp>(Wire.Decode(CommandKey.IPITXL_GET_TOKEN_RESP, "{\"token\":\"t0k\"}")).token);
            // An empty object is enough for CodeSyncRsp.
            Assert.IsType<CodeSyncRsp>(Wire.Decode(CommandKey.IPITXL_MOBILE_VCODE_GET_RESP, "{}"));
            Assert.Equal("qr://1", Assert.IsType<TwoCodeSyncRsp>(Wire.Decode(CommandKey.IPITXL_GET_QR_CODE_RESP, "{\"qrCode\":\"qr://1\"}")).qrCode);

            // The auto-update reply keeps distributeTime as a string while size and clientVersion
            // become unsigned ints.
            var update = Assert.IsType<CheckUpdateRsp>(Wire.Decode(CommandKey.IPITXL_CLIENT_AUTO_UPDATE_RESP,
                "{\"clientVersion\":205,\"distributeTime\":\"2026-12-01\",\"size\":1024,\"url\":\"http://localhost/setup\",\"desc\":\"新版本\"}"));
            Assert.Equal((205u, "2026-12-01", 1024u, "http://localhost/setup", "新版本"),
                (update.ClientVersion, update.distributeTime, update.Size, update.Url, update.Desc));
        }
    }
}
