namespace MD.OptionsModular
{
    /// <summary>
    /// What an area of the scoreboard shows: nothing, a message or a picture.
    /// </summary>
    public class ContentDisplayOption : BaseOptionObject
    {
        public enum ContentItemEnum
        {
            None,
            Message,
            Picture
        }

        public EnumOption<ContentItemEnum> ShowContentItem;
        public StringOption Message;
        public PictureOption Picture;

        public ContentDisplayOption(ContentItemEnum DefaultShowContentItem, string DefaultMessage, string DefaultPicture)
        {
            ShowContentItem = new EnumOption<ContentItemEnum>(DefaultShowContentItem);
            Message = new StringOption(DefaultMessage);
            Picture = new PictureOption(DefaultPicture);
        }
    }
}
