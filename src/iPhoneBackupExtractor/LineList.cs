/*
 * Column list for a message table. It takes the list DiskSiteLineSite.ChangeCommand returns and
 * appends 50 PackageList entries, each naming a column and a MethodLayout member, five of them
 * with the third argument true. When StoreOptions consumes a DeviceQueue list, entry order decides
 * which slot each column's value takes in the array given to the row setters, so the position of
 * an entry matters more than its grouping.
 */
using System.Collections.Generic;
using a;
using ipbe;

namespace iPhoneBackupExtractor
{
    public sealed class LineList : DeviceQueue
    {
        public LineList()
        {
        }
       
        /// <summary>
        /// Builds on the base list rather than replacing it, so the base entries come first and the
        /// 50 entries below follow in the order written.
        /// </summary>
        public override List<PackageList> ChangeCommand()
        {
            var columns = DiskSiteLineSite.ChangeCommand();

            // ROWID is the only entry in this first group of 13 that carries true; it and
            // attachment_type_ios8 are the two entries typed MethodLayout.activeWindow.
            columns.Add(new PackageList("ROWID", MethodLayout.activeWindow, true));
            columns.Add(new PackageList("guid", MethodLayout.outputList ));
            columns.Add(new PackageList("message", MethodLayout.parentLock ));
            columns.Add(new PackageList("message_date", MethodLayout.outputList ));
            columns.Add(new PackageList("call_duration", MethodLayout.parentLock));
            columns.Add(new PackageList("message_read", MethodLayout.outputList ));
            columns.Add(new PackageList("address", MethodLayout.outputList ));
            // flags is the only entry in the list that uses MethodLayout.fontPosition.
            columns.Add(new PackageList("flags", MethodLayout.fontPosition ));
            columns.Add(new PackageList("expiration_date", MethodLayout.parentLock ));
            columns.Add(new PackageList("ck_sync_state", MethodLayout.parentLock));
            columns.Add(new PackageList("attachment_type", MethodLayout.outputList ));
            columns.Add(new PackageList("attachment_filename", MethodLayout.outputList ));
            columns.Add(new PackageList("attachment_type_ios8", MethodLayout.activeWindow ));

            // This group of 11 opens the entries typed keywordsDisposed and optionsID;
            // ck_record_name, object_is_archived and person_is_me are the ones here that carry
            // true.
            columns.Add(new PackageList("attachment_guid", MethodLayout.parentLock));
            columns.Add(new PackageList("ck_record_name", MethodLayout.keywordsDisposed, true ));
            columns.Add(new PackageList("attachment_guid_extracted", MethodLayout.keywordsDisposed ));
            columns.Add(new PackageList("character_offset_of_guid", MethodLayout.keywordsDisposed ));
            columns.Add(new PackageList("object_is_archived", MethodLayout.optionsID, true ));
            columns.Add(new PackageList("object_is_deleted", MethodLayout.optionsID ));
            columns.Add(new PackageList("file_exists", MethodLayout.optionsID ));
            columns.Add(new PackageList("person_is_me", MethodLayout.optionsID, true ));
            columns.Add(new PackageList("inline_attachment_recorded", MethodLayout.optionsID));
            columns.Add(new PackageList("has_processed_content", MethodLayout.optionsID));
            columns.Add(new PackageList("reply_style", MethodLayout.optionsID));

            // In this final group of 26, 18 entries use MethodLayout.optionsID and is_subscription
            // alone carries true; service_uniform_resource_locator uses keywordsDisposed, and
            // seven entries use parentLock or outputList.
            columns.Add(new PackageList("was_read_before_attempted_delete", MethodLayout.optionsID));
            columns.Add(new PackageList("was_processed_for_link_time", MethodLayout.optionsID));
            columns.Add(new PackageList("after_date_of_ios7_activation", MethodLayout.optionsID));
            columns.Add(new PackageList("framework_version", MethodLayout.optionsID));
            columns.Add(new PackageList("has_inline_attachments", MethodLayout.optionsID));
            columns.Add(new PackageList("has_sent_onto_any_client", MethodLayout.optionsID));
            columns.Add(new PackageList("has_inferred_random_appearance", MethodLayout.optionsID));
            columns.Add(new PackageList("has_unsubscribe", MethodLayout.optionsID));
            columns.Add(new PackageList("is_subscription", MethodLayout.optionsID, true));
            columns.Add(new PackageList("is_unsolicited_subscription", MethodLayout.optionsID));
            columns.Add(new PackageList("is_access_coupon", MethodLayout.outputList));
            columns.Add(new PackageList("has_low_size_screenshot", MethodLayout.optionsID));
            columns.Add(new PackageList("is_unsolicited_screenshot", MethodLayout.optionsID));
            columns.Add(new PackageList("has_protected_content", MethodLayout.optionsID));
            columns.Add(new PackageList("stripped_sphere", MethodLayout.optionsID));
            columns.Add(new PackageList("service_uniform_resource_locator", MethodLayout.keywordsDisposed));
            columns.Add(new PackageList("has_copied_tail_title_head", MethodLayout.parentLock));
            columns.Add(new PackageList("has_separate_upcoming_title_tail", MethodLayout.parentLock));
            columns.Add(new PackageList("has_aggressive_biased_title_tail", MethodLayout.outputList));
            columns.Add(new PackageList("has_require_need_title_and_description_from_website", MethodLayout.parentLock));
            columns.Add(new PackageList("has_allow_remote_link_of_youtube", MethodLayout.optionsID));
            columns.Add(new PackageList("has_read_picture_from_tail", MethodLayout.optionsID));
            columns.Add(new PackageList("played_back_an_audio_message", MethodLayout.optionsID));
            columns.Add(new PackageList("bundle_id", MethodLayout.optionsID));
            columns.Add(new PackageList("is_app_preview", MethodLayout.parentLock));
            columns.Add(new PackageList("expressive_send_style_identifier", MethodLayout.parentLock));

            // The caller gets the combined list; nothing here removes duplicates, so a name
            // already in the base list would appear twice.
            return columns;
        }
    }
}
