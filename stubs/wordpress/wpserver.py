#!/usr/bin/env python3
"""Stand-in for a WordPress site: its XML-RPC endpoint (/xmlrpc.php) and its uploaded files.

Usage: python3 wpserver.py PORT USER PASSWORD [FILES_DIR]
Listens on 127.0.0.1:PORT and keeps the author, categories, posts and media in memory. Uploaded
files are served under /wp-content/uploads/<name>; files in FILES_DIR (e.g. the site's date file)
under both /<name> and /wp-content/uploads/<name>.
"""
import datetime, mimetypes, os, re, sys, urllib.parse
from xmlrpc.client import Fault
from xmlrpc.server import SimpleXMLRPCRequestHandler, SimpleXMLRPCServer

port, user, password = int(sys.argv[1]), sys.argv[2], sys.argv[3]
files_dir = sys.argv[4] if len(sys.argv) > 4 else None
site = "http://127.0.0.1:%d" % port
categories = {1: {"name": "Uncategorized", "slug": "uncategorized", "parent": 0, "description": ""}}
posts, media = {}, {}  # posts and media share one id sequence, as in WordPress
next_id = [1, 2, 1]  # next post/media id, category id, custom field id


def login(username, pw):
    if username != user or pw != password:
        raise Fault(403, "Incorrect username or password.")


def new_id(i):
    next_id[i] += 1
    return next_id[i] - 1


def get_authors(blog_id, username, pw):
    login(username, pw)
    return [{"user_id": "1", "user_login": user, "display_name": user}]


def get_categories(blog_id, username, pw):
    login(username, pw)
    return [{"categoryId": str(cid), "parentId": str(c["parent"]), "categoryName": c["name"], "description": c["name"],
             "categoryDescription": c["description"], "htmlUrl": "%s/category/%s/" % (site, c["slug"]),
             "rssUrl": "%s/category/%s/feed/" % (site, c["slug"])} for cid, c in categories.items()]


def new_category(blog_id, username, pw, data):
    login(username, pw)
    parent = max(int(data.get("parent_id") or 0), 0)
    if parent and parent not in categories:
        raise Fault(500, "Parent category does not exist.")
    name = data.get("name", "").strip()
    if not name:
        raise Fault(500, "A name is required for this term.")
    if any(c["name"] == name and c["parent"] == parent for c in categories.values()):
        raise Fault(500, "A term with the name provided already exists with this parent.")
    cid = new_id(1)
    categories[cid] = {"name": name, "slug": data.get("slug") or name.lower(), "parent": parent,
                       "description": data.get("description", "")}
    return cid


def store_file(data, post_id=0):
    name = re.sub(r"\s+", "-", re.sub(r"[?\[\]/\\=<>:;,'\"&$#*()|~`!{}%+]", "", data.get("name", "")))
    if not name or data.get("bits") is None:
        raise Fault(500, "Could not write file %s" % data.get("name", ""))
    if not data.get("overwrite"):
        stem, ext = os.path.splitext(name)
        n = 0
        while any(m["file"] == name for m in media.values()):
            n += 1
            name = "%s-%d%s" % (stem, n, ext)
    old = [mid for mid, m in media.items() if m["file"] == name]
    mid = old[0] if old else new_id(0)
    media[mid] = {"file": name, "type": data.get("type") or mimetypes.guess_type(name)[0] or "",
                  "bits": data["bits"], "parent": int(post_id or 0)}
    return {"id": str(mid), "file": name, "url": "%s/wp-content/uploads/%s" % (site, urllib.parse.quote(name)),
            "type": media[mid]["type"]}


def upload_file(blog_id, username, pw, data):
    login(username, pw)
    return store_file(data, data.get("post_id"))


def new_media_object(blog_id, username, pw, data):
    login(username, pw)
    return store_file(data)


def set_fields(post, content, publish):
    for key, field in (("title", "title"), ("description", "description"), ("mt_keywords", "mt_keywords")):
        if key in content:
            post[field] = content[key]
    for key in ("dateCreated", "date_created_gmt"):
        if key in content:
            post[key] = content[key]
    if "categories" in content:
        names = [n.strip() for n in content["categories"]]  # unknown names are skipped, as WordPress does
        post["categories"] = [cid for cid, c in categories.items() if c["name"] in names] or [1]
    if "wp_post_thumbnail" in content:  # an empty value or "0" removes the thumbnail
        thumb = int(content["wp_post_thumbnail"] or 0)
        if thumb and thumb not in media:
            raise Fault(404, "Invalid attachment ID.")
        post["thumbnail"] = thumb
    for f in content.get("custom_fields", []):
        fid = int(f["id"]) if f.get("id") else None
        if fid in post["fields"]:
            if "key" in f:
                post["fields"][fid] = (f["key"], f.get("value", ""))
            else:
                del post["fields"][fid]
        else:
            post["fields"][new_id(2)] = (f.get("key", ""), f.get("value", ""))
    gmt = post["date_created_gmt"]
    post["status"] = ("future" if gmt > datetime.datetime.utcnow() else "publish") if publish else "draft"


def new_post(blog_id, username, pw, content, publish):
    login(username, pw)
    now, gmt = datetime.datetime.now().replace(microsecond=0), datetime.datetime.utcnow().replace(microsecond=0)
    post = {"title": "", "description": "", "mt_keywords": "", "categories": [1], "thumbnail": 0, "fields": {},
            "dateCreated": content.get("dateCreated", content.get("date_created_gmt", now)),
            "date_created_gmt": content.get("date_created_gmt", content.get("dateCreated", gmt))}
    set_fields(post, content, publish)
    pid = new_id(0)
    posts[pid] = post
    return str(pid)


def find_post(post_id):
    pid = int(post_id)
    if pid not in posts:
        raise Fault(404, "Invalid post ID.")
    return pid, posts[pid]


def edit_post(post_id, username, pw, content, publish):
    login(username, pw)
    set_fields(find_post(post_id)[1], content, publish)
    return True


def post_struct(pid, p):
    tags = [t.strip() for t in p["mt_keywords"].split(",") if t.strip()]
    return {"postid": str(pid), "title": p["title"], "description": p["description"], "link": "%s/?p=%d" % (site, pid),
            "dateCreated": p["dateCreated"], "date_created_gmt": p["date_created_gmt"], "post_status": p["status"],
            "categories": [categories[c]["name"] for c in p["categories"] if c in categories],
            "mt_keywords": ",".join(tags), "wp_post_thumbnail": str(p["thumbnail"] or ""), "userid": "1",
            "custom_fields": [{"id": str(fid), "key": k, "value": v} for fid, (k, v) in p["fields"].items()]}


def get_post(post_id, username, pw):
    login(username, pw)
    return post_struct(*find_post(post_id))


def get_recent_posts(blog_id, username, pw, count=10):
    login(username, pw)
    newest = sorted(posts.items(), key=lambda kv: (kv[1]["dateCreated"], kv[0]), reverse=True)
    return [post_struct(pid, p) for pid, p in newest[:int(count)]]


def delete_post(appkey, post_id, username, pw, publish=True):
    login(username, pw)
    del posts[find_post(post_id)[0]]
    return True


class Handler(SimpleXMLRPCRequestHandler):
    rpc_paths = ("/xmlrpc.php",)

    def do_GET(self):
        path = urllib.parse.unquote(urllib.parse.urlsplit(self.path).path)
        name = path[len("/wp-content/uploads/"):] if path.startswith("/wp-content/uploads/") else path[1:]
        body, ctype = None, None
        uploaded = [m for m in media.values() if m["file"] == name]
        if uploaded and path.startswith("/wp-content/uploads/"):
            body, ctype = uploaded[-1]["bits"], uploaded[-1]["type"]
        elif files_dir and name and "/" not in name and name not in (".", "..") \
                and os.path.isfile(os.path.join(files_dir, name)):
            with open(os.path.join(files_dir, name), "rb") as f:
                body = f.read()
            ctype = mimetypes.guess_type(name)[0] or "text/plain"
        if body is None:
            self.send_error(404)
            return
        self.send_response(200)
        self.send_header("Content-Type", ctype or "application/octet-stream")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


server = SimpleXMLRPCServer(("127.0.0.1", port), requestHandler=Handler, logRequests=False,
                            allow_none=True, use_builtin_types=True)
for method, function in (("wp.getAuthors", get_authors), ("wp.getCategories", get_categories),
                         ("wp.newCategory", new_category), ("wp.uploadFile", upload_file),
                         ("metaWeblog.newMediaObject", new_media_object), ("metaWeblog.newPost", new_post),
                         ("metaWeblog.editPost", edit_post), ("metaWeblog.getPost", get_post),
                         ("metaWeblog.getRecentPosts", get_recent_posts), ("blogger.deletePost", delete_post)):
    server.register_function(function, method)
print("WordPress stand-in on %s (XML-RPC at %s/xmlrpc.php)" % (site, site), flush=True)
server.serve_forever()
