/*
 * Access-right levels, numbered upward from rightsNoView at zero through rightsNoReplication at
 * six.
 */
using System.Security.Cryptography;
using System.Windows.Forms;


namespace ObriDex
{
    enum AccessRights {
        rightsNoView = 0,
        rightsNoControl,
        rightsViewAndControl,
        rightsViewOrControl,
        rightsNot,
        rightsConfigure,
        rightsNoReplication
        };
}
