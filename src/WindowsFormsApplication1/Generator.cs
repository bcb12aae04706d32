using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Xml;
using System.Xml.Linq;

namespace WindowsFormsApplication1
{
    class Generator
    {
        // The main form
        private SymlinkForm form;

        // The source MyMovies Library path
        private string source;

        // The destination folder to put all the genre symlink folders
        private string target;

        // Where the network drive "Icons" folder is 
        private string iconsDir;

        // Set when the cancel button is pressed
        protected volatile bool cancelGeneration = false;

        public Generator(string source, string target, string iconsDir, SymlinkForm form)
        {
            this.source = source;
            this.target = target;
            this.iconsDir = iconsDir;
            this.form = form;
        }

        // Called from the main form when the Cancel button is pressed
        public void cancel()
        {
            // This is set from the GUI thread while generate runs elsewhere, which is why the
            // field is volatile.
            this.cancelGeneration = true;
        }

        // Entry point for starting the symlink generation
        // The GUI thread will have set:
        //  1) The path to the MyMovies Library source folder
        //  2) The path to the Target folder where the symlinks will be created
        //  3) The path to the Icons folder for pulling network drive icons
        public void generate()
        {
            var dirs = Directory.GetDirectories(source);
            form.setProgressMax( dirs.Length );
            form.setNumSourceFolders(dirs.Length);

            foreach (string dir in dirs)
            {
                // The flag is checked only between folders, so a cancel lets the current movie
                // finish; the run then ends through finalize as a finished one does.
                if (cancelGeneration)
                    break;

                form.setMessage("Examining: " + Path.GetFileName(dir), false);
                form.addLogMessage("--------------------------------------------------------------------------");
                form.addLogMessage("Examining: " + Path.GetFileName(dir));
                form.addLogMessage("--------------------------------------------------------------------------");

                string xmlFile = dir + Path.DirectorySeparatorChar + "mymovies.xml";

 
                form.addLogMessage("Looking for " + xmlFile);
                if (!File.Exists(xmlFile))
                {
                    form.addLogMessage("No mymovies.xml file found. Skipping ...");
                    form.incProgressBar();
                    continue;
                }

                form.addLogMessage("Looking for genres ... ");
                List<string> genres;
                try
                {
                    genres = getGenres(xmlFile);
                }
                catch (Exception e)
                {
                    // A metadata file that cannot be read or parsed skips only this movie.
                    form.addLogMessage("Exception reading genres: " + e.Message);
                    form.incProgressBar();
                    continue;
                }
                form.addLogMessage("Found " + genres.Count + " genres ... ");
                createLinks(genres, dir, target, iconsDir);

                // The bar advances for every folder, skipped ones included, so a finished run
                // reaches the maximum set from the full directory count.
                form.incProgressBar();
            }

            form.finalize();

        }

       /// <summary>
       /// Creates symlinks in the target subfolders corresponding to the 
       /// supplied source folder's genres if the genre doesn't already exist
       /// </summary>
       /// <param name="genres">List of genre strings from source's xml file </param>
       /// <param name="source">The path to the source folder</param>
       /// <param name="target">The path to the genre folder parents</param>
       /// <param name="iconsDir">The path to the network drive icons folder</param>
       /// <returns>true if Ok else false</returns>
        public bool createLinks(List<string> genres, string source, string target, string iconsDir)
        {
            // The first exception ends the whole genre list for this movie and returns false. The
            // caller ignores that result and moves on to the next folder.
            try
            {

                foreach (string genre in genres)
                {
                    string targetPath = target + Path.DirectorySeparatorChar + genre;
                    // A genre name taken from the file may hold ".." or a rooted path.
                    // Path.GetFullPath resolves those, and any folder that would land outside the
                    // target is skipped rather than created.
                    if (!isWithin(target, targetPath))
                    {
                        form.addLogMessage("Skipping genre outside target folder: " + genre);
                        continue;
                    }

                    // create the new genre folders
                    if (!Directory.Exists(targetPath))
                    {
                        form.addLogMessage("Creating genre directory for: " + genre);
                        Directory.CreateDirectory(targetPath);
                        form.incNumGenresCreated();
                    }

                    // if using icons, check network drive for correct name of genre icon image file
                    // the icons are usually, but not always png files. 
                    if (form.isUsingGenreIcons())
                    {
                        string[] files = Directory.Exists(this.iconsDir)
                            ? Directory.GetFiles(this.iconsDir, genre + ".*")
                            : new string[0];
                        // When no icon matches, the path still ends in ".png". File.Exists then
                        // fails and nothing is copied.
                        string extension = ".png"; // defaults to png in case the file doesn't exist yet
                        if (files.Length > 0)
                        {
                            // Only the first match's extension is used when several icons share
                            // the genre name, for example "Drama.png" and "Drama.jpg".
                            extension = Path.GetExtension(files[0]);
                            form.addLogMessage("Found icon extension: " + extension);
                        }

                        form.addLogMessage("Found " + files.Length + " files");

                        string sourcePath = this.iconsDir + Path.DirectorySeparatorChar + genre + extension;
                        // Whatever the icon's extension, it is copied under the name "folder", so
                        // "Drama.jpg" becomes "folder.jpg" inside the genre folder.
                        string folderImagePath = targetPath + Path.DirectorySeparatorChar + "folder" + Path.GetExtension(sourcePath);
                        form.addLogMessage("Looking for genre image: " + sourcePath);
                        // The same containment check is applied to the icon path, because the
                        // genre name is part of that file name too. An existing folder image is
                        // never overwritten.
                        if (isWithin(this.iconsDir, sourcePath) && File.Exists(sourcePath) && !File.Exists(folderImagePath))
                        {
                            form.addLogMessage("Copying over genre folder image for: " + genre);
                            File.Copy(sourcePath, folderImagePath);
                            form.incIconsCopied();
                        }
                    }

                    // finally, add genre folder to target
                    string symlink = targetPath + Path.DirectorySeparatorChar + Path.GetFileName(source);
                    if (Symlink.linkFolder(symlink, source))
                    {
                        form.addLogMessage("Symlinked " + Path.GetFileName(source) + " in genre " + genre);
                        form.incNumSymlinksCreated();
                    }
                    else
                    {
                        // A failed link over a path that already exists as a directory counts as
                        // skipped. Any other failure counts as failed.
                        if (Directory.Exists(symlink))
                        {
                            form.addLogMessage("Symlink already exists: "
                                + Path.GetFileName(source) + " in genre " + genre);
                            form.incNumSymlinksSkipped();
                        }
                        else
                        {
                            form.addLogMessage("Could not create genre symlink: " + genre);
                            form.incNumSymlinksFailed();
                        }
                    }
                }
            }
            catch (Exception e)
            {
                form.addLogMessage("Exception creating genre links: " + e.Message);
                return false;
            }

            return true;

        }

        /// <summary>
        /// Gets the list of genres from the XML
        /// </summary>
        /// <param name="mymovies">The XML file</param>
        /// <returns>The genre names</returns>
        public List<string> getGenres(string mymovies)
        {
            XmlReaderSettings settings = new XmlReaderSettings();
            // DTDs are ignored and no resolver is set, so a metadata file cannot pull in external
            // entities or other files.
            settings.DtdProcessing = DtdProcessing.Ignore;
            settings.XmlResolver = null;
            XDocument xdoc;
            using (XmlReader reader = XmlReader.Create(mymovies, settings))
            {
                xdoc = XDocument.Load(reader);
            }
            // Every "Genre" element at any depth is taken. Duplicates are kept, and an empty
            // element yields an empty name. That empty name resolves to the target folder itself
            // and is skipped by isWithin.
            var query = from genre in xdoc.Descendants("Genre") select genre;

            List<string> genres = new List<String>();
            foreach (var genre in query)
            {
                genres.Add(genre.Value);
            }

            return genres;

        }

        private static bool isWithin(string baseDir, string path)
        {
            string root = Path.GetFullPath(baseDir + Path.DirectorySeparatorChar);
            string full = Path.GetFullPath(path);
            // Strictly longer than the root, so the base folder itself never counts as within it.
            // The separator appended to the base stops a sibling such as "Movies2" from matching a
            // base of "Movies". Case is ignored, as Windows paths are.
            return full.Length > root.Length && full.StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }

       
    }




}
