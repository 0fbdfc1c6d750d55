// Stand-in for the client platform's rights service (BRITEREX.Authority): the operator's menu rights are
// the <MenuRight MenuNo="..."/> rows of the data file.
using System.Collections.Generic;
using System.Linq;
using BRITEREX.Common;

namespace BRITEREX.Authority
{
    /// <summary>
    /// 权限
    /// </summary>
    public interface IAuthorityManage
    {
        bool MenuAuthorized(int menuNo);
    }

    public class AuthorityManage : IAuthorityManage
    {
        private readonly HashSet<int> _menuRights;

        public AuthorityManage(string dataFile)
        {
            _menuRights = new HashSet<int>(DataFile.Load(dataFile).Elements("MenuRight").Select(e => DataFile.Int(e, "MenuNo")));
        }

        public bool MenuAuthorized(int menuNo)
        {
            return _menuRights.Contains(menuNo);
        }
    }
}
