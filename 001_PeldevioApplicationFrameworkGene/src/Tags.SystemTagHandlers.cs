/*
 * Keeps derived tags in step with two system tags. When the current user changes, the login flags
 * are set from the user's group names; GetUserGroups joins these names after GetUserIndex finds
 * the user in the security list. When communication errors change, one of two counters is
 * incremented.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Interfaces.Events;
using Peldevio.ApplicationFramework.Tools;
using Peldevio.ApplicationFramework.Tools.OpcClient;

namespace Peldevio.ApplicationFramework.Generated
{
    public partial class Tags
    {
        private void SystemTagCurrentUser_ValueChange(object sender, ValueChangedEventArgs e)
        {
            // An empty current user means nobody is logged in, so both flags go false.
            if ( SystemTagCurrentUser.Value  == string.Empty )
            {
                Globals.Tags.Global_UserLoggedIn.Value = false;
                Globals.Tags.Global_SupervisorLoggedIn.Value = false;
            }
            else if ((GetUserGroups( (string)Globals.Tags.SystemTagCurrentUser.Value ).Contains( "Supervisors" )) ||
                     (GetUserGroups( (string)Globals.Tags.SystemTagCurrentUser.Value ).Contains( "Administrators" )))
            {
                // The group test is a substring search in the comma-joined list: "Operators,
                // Supervisors" contains "Supervisors". A supervisor or an administrator also
                // counts as a logged-in user.
                Globals.Tags.Global_SupervisorLoggedIn.Value = true;
                Globals.Tags.Global_UserLoggedIn.Value = true;
            }
            else 
            {
                Globals.Tags.Global_SupervisorLoggedIn.Value = false;
                Globals.Tags.Global_UserLoggedIn.Value = true;
            }
        }        

        private void SystemTagCommunicationErrors_ValueChange(object sender, ValueChangedEventArgs e)
        {
            // A nonzero value is counted as an error event, and a change back to zero is counted
            // as a reconnect.
            if (SystemTagCommunicationErrors.Value != 0)
            {
                ComErrorCounter.Value++;
            }
            else
            {
                ComReconnectCounter.Value++;
            }
        }

        

        private string GetUserGroups(string userName)
        {
            IList<ISecurityUser> users = Globals.Security.Users;
            int userIndex = GetUserIndex( users, userName );
            // A user name that the list doesn't hold has no groups.
            if (userIndex < 0)
                return string.Empty;
            var groupsassigned = users[userIndex].SecurityGroups;
            string groups = string.Empty;

            // Each group name gets a trailing ", ", and the last two characters are then removed,
            // so groups A and B give "A, B". With no groups the string stays empty and the trim is
            // skipped.
            foreach (var item in groupsassigned)
                groups += string.Format( "{0}, ", item.GroupName );
            if (groups.Length >= 2)
                groups = groups.Remove( groups.Length - 2, 2 );

            return groups;
        }

        private int GetUserIndex(IList<ISecurityUser> users, string userName)
        {
            bool bFound = false;
            int i = 0;

            // -1 when no user matches.
            while (( i < users.Count ) && ( bFound == false ))
            {
                // Compares with ==, and the first matching entry wins.
                if (users[i].Username == userName)
                    bFound = true;
                else
                    i++;                
            }
            return bFound ? i : -1;
        }
    }
}
