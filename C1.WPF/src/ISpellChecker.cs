using System;
using System.Collections.Generic;

namespace C1.WPF
{
    /// <summary>
    /// Specifies a spell-checker service.
    /// </summary>
    public interface ISpellChecker
    {
        /// <summary>
        /// Verify the spelling of the word in the given text.
        /// </summary>
        /// <returns>Collection of ranges that specify start and length of a misspelled word in the given text.</returns>
        IEnumerable<ICharRange> CheckText(string text);

        /// <summary>
        /// Get suggestions for a given word (not necessarily misspelled).
        /// </summary>
        IEnumerable<string> GetSuggestions(string word, int maxSuggestions);

        /// <summary>
        /// The callback receives the word that the user picks from the menu.
        /// </summary>
        void ShowSuggestionsMenu(object editor, System.Windows.Point position, string word, Action<string> correctCallback);

        /// <summary>
        /// The editor is taken as object, so any control type can be passed in.
        /// </summary>
        void CheckControlAsync(object editor);

        /// <summary>
        /// Words the checker should skip. The collection can be modified through this property.
        /// </summary>
        System.Collections.Generic.ICollection<string> IgnoreList { get; }
        /// <summary>
        /// Words added by the user. Changes to them are expected to raise DictionaryChanged.
        /// </summary>
        System.Collections.Generic.ICollection<string> UserDictionary { get; }

        /// <summary>
        /// Gets the value specifying whether spell-checker is enabled. 
        /// </summary>
        bool Enabled { get; }

        /// <summary>
        /// Fires when the user dictionary was changed. This usually means that you need to perform a re-check in your control.
        /// </summary>
        event EventHandler DictionaryChanged;
    }

    /// <summary>
    /// Start and Length are character positions within the string that was passed to CheckText.
    /// </summary>
    public interface ICharRange
    {
        int Start { get; }
        int Length { get; }
    }

}
