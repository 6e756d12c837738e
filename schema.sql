CREATE DATABASE IF NOT EXISTS notice;
CREATE TABLE IF NOT EXISTS notice.bee_login_info (id INT AUTO_INCREMENT PRIMARY KEY, login_name VARCHAR(64), passwd VARCHAR(64), type INT);
CREATE USER IF NOT EXISTS notice@localhost IDENTIFIED BY 'notice';
GRANT ALL ON notice.* TO notice@localhost;
